/*
 * Reads every clinical report destination sorted by Definition, through query index 0.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ClinicalReportsDestinationsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ClinicalReportsDestinations";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ClinicalReportsDestinations ORDER BY Definition",
        };

        public virtual dbTITANIUM.ClinicalReportsDestinationsDataTable GetData() => GetData<dbTITANIUM.ClinicalReportsDestinationsDataTable>(0);
    }
}
