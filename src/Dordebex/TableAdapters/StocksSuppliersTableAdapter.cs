/*
 * Fetches suppliers either by their own ID or as those linked to an item through
 * StocksSuppliersItems.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StocksSuppliersTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StocksSuppliers";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM StocksSuppliers s WHERE CASE WHEN @IsItem <> 0 THEN EXISTS (SELECT 1 FROM StocksSuppliersItems i WHERE i.StocksSuppliers_ID = s.ID AND i.Item_ID = @ID) ELSE s.ID = @ID END ORDER BY s.ID",
        };

        /// <summary>
        /// If IsItem is true, ID is an Item_ID; otherwise it is the supplier's own ID.
        /// </summary>
        public virtual dbTITANIUM.StocksSuppliersDataTable _GetById(long ID, bool IsItem) => GetData<dbTITANIUM.StocksSuppliersDataTable>(0, IsItem, ID);
    }
}
