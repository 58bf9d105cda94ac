/*
 * Reads every PricesCompatible row of one agreement, Convencao_ID, in no set order, since the
 * query has no ORDER BY.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PricesCompatibleTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PricesCompatible";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PricesCompatible WHERE Convencao_ID = @Convencao_ID",
        };

        public virtual dbTITANIUM.PricesCompatibleDataTable _GetDataBy_Convencao_ID(string Convencao_ID) => GetData<dbTITANIUM.PricesCompatibleDataTable>(0, Convencao_ID);
    }
}
