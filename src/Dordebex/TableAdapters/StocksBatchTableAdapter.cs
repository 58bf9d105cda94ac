/*
 * Sets the opening date of one batch of an item in StocksBatch through a single scalar query.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StocksBatchTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StocksBatch";

        protected override string[] Queries => new[]
        {
            "UPDATE StocksBatch SET OpenDate = @OpenDate WHERE Item_ID = @Item_ID AND Batch = @Batch; SELECT changes()",
        };

        /// <summary>
        /// Arguments go in the order the parameters first appear in the SQL, OpenDate first; the
        /// result is what SELECT changes() yields, 0 when no row matches Item_ID and Batch.
        /// </summary>
        public virtual object OpenDateUpdate(object Item_ID, object Batch, object OpenDate) => Scalar(0, OpenDate, Item_ID, Batch);
    }
}
