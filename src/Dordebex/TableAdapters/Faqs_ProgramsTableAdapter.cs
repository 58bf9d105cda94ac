/*
 * Links FAQs to programs: it reads a FAQ's links, adds one link per call and removes links.
 */
namespace Dordebex.dbFaqsTableAdapters
{
    public partial class Faqs_ProgramsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Faqs_Programs";

        protected override string[] Queries => new[]
        {
            "DELETE FROM Faqs_Programs WHERE FaqID = @FaqID",
            "SELECT * FROM Faqs_Programs WHERE FaqID = @FaqID ORDER BY ID",
            "INSERT INTO Faqs_Programs (FaqID, ProgramID) VALUES (@FaqID, @ProgramID); SELECT * FROM Faqs_Programs WHERE ID = last_insert_rowid()",
        };

        /// <summary>
        /// Removes every link of the FAQ at once; no statement here drops a single program link.
        /// </summary>
        public virtual int _Delete(long FaqID) => NonQuery(0, FaqID);
        public virtual dbFaqs.Faqs_ProgramsDataTable _GetByFaqID(long FaqID) => GetData<dbFaqs.Faqs_ProgramsDataTable>(1, FaqID);
        /// <summary>
        /// Returns the inserted link row, selected by last_insert_rowid() in the same batch.
        /// </summary>
        public virtual dbFaqs.Faqs_ProgramsDataTable _Insert(object FaqID, object ProgramID) => GetData<dbFaqs.Faqs_ProgramsDataTable>(2, FaqID, ProgramID);
    }
}
