/*
 * Reads the error log table, newest first by Date, through its only query. Nothing here writes to
 * the table.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ErrorsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Errors";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Errors ORDER BY Date DESC",
        };

        public virtual dbTITANIUM.ErrorsDataTable GetData() => GetData<dbTITANIUM.ErrorsDataTable>(0);
    }
}
