/*
 * Lists email report settings, and saves or deletes one report through a single two-statement
 * batch chosen by Operation.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class EmailReportsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "EmailReports";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM EmailReports ORDER BY ID",
            "DELETE FROM EmailReports WHERE ID = @ID AND upper(IFNULL(@Operation, '')) LIKE 'D%'; INSERT INTO EmailReports (ID, ReportName, EmailSettings_ID, EmailTo, EmailCC, EmailBCC, EmailSubject, EmailBody) SELECT CASE WHEN @ID > 0 THEN @ID END, @ReportName, @EmailSettings_ID, @EmailTo, @EmailCC, @EmailBCC, @EmailSubject, @EmailBody WHERE upper(IFNULL(@Operation, '')) NOT LIKE 'D%' ON CONFLICT (ID) DO UPDATE SET ReportName = excluded.ReportName, EmailSettings_ID = excluded.EmailSettings_ID, EmailTo = excluded.EmailTo, EmailCC = excluded.EmailCC, EmailBCC = excluded.EmailBCC, EmailSubject = excluded.EmailSubject, EmailBody = excluded.EmailBody",
        };

        public virtual dbTITANIUM.EmailReportsDataTable _GetAll() => GetData<dbTITANIUM.EmailReportsDataTable>(0);
        /// <summary>
        /// Operation text starting with d or D deletes row ID and stops the INSERT. Any other text,
        /// or null, leaves the DELETE with nothing to match and runs the INSERT. That INSERT
        /// updates row ID when ID is above 0 and the row exists, and adds a row otherwise.
        /// Operation is the second argument because its parameter is the second to appear in the
        /// batch.
        /// </summary>
        public virtual int _Set(object ID, object ReportName, object EmailSettings_ID, object EmailTo, object EmailCC, object EmailBCC, object EmailSubject, object EmailBody, string Operation) => NonQuery(1, ID, Operation, ReportName, EmailSettings_ID, EmailTo, EmailCC, EmailBCC, EmailSubject, EmailBody);
    }
}
