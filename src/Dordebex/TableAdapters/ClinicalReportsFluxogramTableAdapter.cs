/*
 * Reads every ClinicalReportsFluxogram row ordered by Position, with ID ordering rows that share a
 * Position.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ClinicalReportsFluxogramTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ClinicalReportsFluxogram";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ClinicalReportsFluxogram ORDER BY Position, ID",
        };

        public virtual dbTITANIUM.ClinicalReportsFluxogramDataTable _GetAll() => GetData<dbTITANIUM.ClinicalReportsFluxogramDataTable>(0);
    }
}
