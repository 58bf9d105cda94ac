/*
 * Lists every document folder ordered by Definition through its single SELECT. No filter, insert
 * or update is declared here.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class DocumentsFoldersTableAdapter : TableAdapterBase
    {
        protected override string TableName => "DocumentsFolders";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM DocumentsFolders ORDER BY Definition",
        };

        public virtual dbTITANIUM.DocumentsFoldersDataTable GetData() => GetData<dbTITANIUM.DocumentsFoldersDataTable>(0);
    }
}
