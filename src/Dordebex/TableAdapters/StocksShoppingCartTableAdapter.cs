/*
 * Keeps the stock shopping cart, whose lines hold a supplier item, a quantity and an order date;
 * they are listed oldest order first, with ID breaking ties.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StocksShoppingCartTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StocksShoppingCart";

        protected override string[] Queries => new[]
        {
            "DELETE FROM StocksShoppingCart WHERE ID = @ID",
            "SELECT * FROM StocksShoppingCart ORDER BY OrderDate, ID",
            "INSERT INTO StocksShoppingCart (StocksSuppliersItems_ID, Quantity, OrderDate) VALUES (@StocksSuppliersItems_ID, @Quantity, @OrderDate)",
            "UPDATE StocksShoppingCart SET StocksSuppliersItems_ID = @StocksSuppliersItems_ID, Quantity = @Quantity, OrderDate = @OrderDate WHERE ID = @ID; SELECT ID FROM StocksShoppingCart WHERE ID = @ID AND changes() > 0",
        };

        public virtual int _Delete(long ID) => NonQuery(0, ID);
        public virtual dbTITANIUM.StocksShoppingCartDataTable _GetAll() => GetData<dbTITANIUM.StocksShoppingCartDataTable>(1);
        /// <summary>
        /// The database assigns the ID, and this call does not read it back.
        /// </summary>
        public virtual int _Insert(object StocksSuppliersItems_ID, object Quantity, object OrderDate) => NonQuery(2, StocksSuppliersItems_ID, Quantity, OrderDate);
        /// <summary>
        /// ID is passed last because it first appears after the SET columns; query 3 selects the ID
        /// only when changes() &gt; 0, so an ID that matches nothing gives no row to return.
        /// </summary>
        public virtual object _Update(object ID, object StocksSuppliersItems_ID, object Quantity, object OrderDate) => Scalar(3, StocksSuppliersItems_ID, Quantity, OrderDate, ID);
    }
}
