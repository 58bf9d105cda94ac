/*
 * Reads a document's item lines back grouped by IVA rate, through one query run by the shared base
 * class.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class CurrentAccountItemsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "CurrentAccountItems";

        /// <summary>
        /// The subquery d totals all of the document's lines once for every row; 1.0 forces real
        /// division and NULLIF makes Weight null when that total is 0, e.g. lines of 100 at 23 and
        /// 50 at 6 give 0.667 and 0.333.
        /// </summary>
        protected override string[] Queries => new[]
        {
            // One row per IVA rate of the document: the lines' total at that rate and its share (Weight) of the document's total.
            "SELECT IVA, SUM(TotalValue) AS TotalValue, SUM(TotalValue) * 1.0 / NULLIF(d.Total, 0) AS Weight" +
            " FROM CurrentAccountItems, (SELECT SUM(TotalValue) AS Total FROM CurrentAccountItems" +
            " WHERE CurrentAccount_ID = @CurrentAccount_ID AND Serie = @Serie AND Clinic_ID = @Clinic_ID AND DocumentType = @DocumentType) AS d" +
            " WHERE CurrentAccount_ID = @CurrentAccount_ID AND Serie = @Serie AND Clinic_ID = @Clinic_ID AND DocumentType = @DocumentType" +
            " GROUP BY IVA ORDER BY IVA",
        };

        public virtual dbTITANIUM.CurrentAccountItemsDataTable _GetIVAWeight(long CurrentAccount_ID, string Serie, string Clinic_ID, string DocumentType) =>
            GetData<dbTITANIUM.CurrentAccountItemsDataTable>(0, CurrentAccount_ID, Serie, Clinic_ID, DocumentType);
    }
}
