/*
 * Reads stored documents by ID or by owning record, and gives two scalar results: the highest
 * document ID and the number of documents in a folder.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class DocumentsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Documents";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Documents WHERE ID = @ID",
            // The documents of a record (Fk_ID, or Fk_ID2 for records keyed by text) of one contact type.
            "SELECT * FROM Documents WHERE (Fk_ID = @Fk_ID OR (IFNULL(@Fk_ID2, '') <> '' AND Fk_ID2 = @Fk_ID2)) AND Type_ID = @Type_ID ORDER BY LastModified DESC, ID DESC",
            "SELECT MAX(ID) FROM Documents",
            "SELECT COUNT(*) FROM Documents WHERE DocumentsFolders_ID = @DocumentsFolders_ID",
        };

        public virtual dbTITANIUM.DocumentsDataTable _GetDataByID(long ID) => GetData<dbTITANIUM.DocumentsDataTable>(0, ID);

        /// <summary>
        /// Example: Fk_ID 5 with Fk_ID2 "" matches only rows with Fk_ID 5. Fk_ID 0 with "X9"
        /// matches rows with Fk_ID2 X9 or Fk_ID 0. The most recently modified documents come first.
        /// </summary>
        public virtual dbTITANIUM.DocumentsDataTable _GetDocuments_GetByFkId_TypeId(long Fk_ID, string Fk_ID2, short Type_ID) => GetData<dbTITANIUM.DocumentsDataTable>(1, Fk_ID, Fk_ID2, Type_ID);

        /// <summary>
        /// MAX(ID) is NULL when Documents has no rows, so the returned value may not be a number.
        /// </summary>
        public virtual object _GetDocuments_GetLast() => Scalar(2);

        public virtual object _GetDocumentsFolderCount(long DocumentsFolders_ID) => Scalar(3, DocumentsFolders_ID);
    }
}
