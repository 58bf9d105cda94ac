/*
 * Finds health centers by their Code through one equality SELECT, and returns an empty table when
 * no center has that code.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class HealthCentersTableAdapter : TableAdapterBase
    {
        protected override string TableName => "HealthCenters";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM HealthCenters WHERE Code = @Code",
        };

        public virtual dbTITANIUM.HealthCentersDataTable _GetByCode(string Code) => GetData<dbTITANIUM.HealthCentersDataTable>(0, Code);
    }
}
