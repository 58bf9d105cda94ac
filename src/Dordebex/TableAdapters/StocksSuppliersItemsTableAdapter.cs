/*
 * Reads supplier items from StocksSuppliersItems: those of one item, all of them, or those of
 * every other item.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StocksSuppliersItemsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StocksSuppliersItems";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM StocksSuppliersItems WHERE Item_ID = @Item_ID ORDER BY ID",
            "SELECT * FROM StocksSuppliersItems ORDER BY ID",
            "SELECT * FROM StocksSuppliersItems WHERE Item_ID <> @Item_ID ORDER BY Item_ID, ID",
        };

        public virtual dbTITANIUM.StocksSuppliersItemsDataTable _GetDataByItemID(long Item_ID) => GetData<dbTITANIUM.StocksSuppliersItemsDataTable>(0, Item_ID);
        public virtual dbTITANIUM.StocksSuppliersItemsDataTable _GetList() => GetData<dbTITANIUM.StocksSuppliersItemsDataTable>(1);
        /// <summary>
        /// Because the filter uses &lt;&gt;, rows whose Item_ID is NULL are dropped too; results
        /// are grouped by Item_ID, then ID.
        /// </summary>
        public virtual dbTITANIUM.StocksSuppliersItemsDataTable _GetToTransformation(long Item_ID) => GetData<dbTITANIUM.StocksSuppliersItemsDataTable>(2, Item_ID);
    }
}
