/*
 * Lists the stock movements of one item or of one location, in ID order, as typed StocksMovements
 * tables.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StocksMovementsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StocksMovements";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM StocksMovements WHERE Item_ID = @Item_ID ORDER BY ID",
            "SELECT * FROM StocksMovements WHERE Location_ID = @Location_ID ORDER BY ID",
        };

        public virtual dbTITANIUM.StocksMovementsDataTable _GetBy_ItemID(long Item_ID) => GetData<dbTITANIUM.StocksMovementsDataTable>(0, Item_ID);
        /// <summary>
        /// Same columns and order as _GetBy_ItemID; only the filter column differs.
        /// </summary>
        public virtual dbTITANIUM.StocksMovementsDataTable _GetBy_LocationID(long Location_ID) => GetData<dbTITANIUM.StocksMovementsDataTable>(1, Location_ID);
    }
}
