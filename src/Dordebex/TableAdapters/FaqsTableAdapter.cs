/*
 * Keeps the FAQ entries: it lists them, reads one, inserts one and returns it, sets an entry's
 * Active flag and edits its text.
 */
namespace Dordebex.dbFaqsTableAdapters
{
    public partial class FaqsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Faqs";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Faqs ORDER BY ID",
            "SELECT * FROM Faqs WHERE ID = @ID",
            "INSERT INTO Faqs (Question, Content) VALUES (@Question, @Content); SELECT * FROM Faqs WHERE ID = last_insert_rowid()",
            "UPDATE Faqs SET Active = @Active WHERE ID = @ID",
            "UPDATE Faqs SET Question = @Question, Content = @Content WHERE ID = @ID",
        };

        public virtual dbFaqs.FaqsDataTable _GetAll() => GetData<dbFaqs.FaqsDataTable>(0);
        public virtual dbFaqs.FaqsDataTable _GetByFaqID(long ID) => GetData<dbFaqs.FaqsDataTable>(1, ID);
        /// <summary>
        /// The batch inserts the row and then selects it by last_insert_rowid(), so the returned
        /// table carries the new row and its ID.
        /// </summary>
        public virtual dbFaqs.FaqsDataTable _Insert(object Question, object Content) => GetData<dbFaqs.FaqsDataTable>(2, Question, Content);
        /// <summary>
        /// Sets Active to the value passed rather than flipping the stored value. Active comes
        /// before ID, as in the SQL.
        /// </summary>
        public virtual int _ToggleActive(long ID, bool Active) => NonQuery(3, Active, ID);
        public virtual int _Update(object ID, object Question, object Content) => NonQuery(4, Question, Content, ID);
    }
}
