/*
 * Reads email account settings, either all of them or one by ID, and saves or deletes one through
 * the same Operation-driven batch as EmailReports.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class EmailSettingsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "EmailSettings";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM EmailSettings ORDER BY ID",
            "SELECT * FROM EmailSettings WHERE ID = @ID",
            "DELETE FROM EmailSettings WHERE ID = @ID AND upper(IFNULL(@Operation, '')) LIKE 'D%'; INSERT INTO EmailSettings (ID, Email, Smtp, Port, Ssl, Username, Password) SELECT CASE WHEN @ID > 0 THEN @ID END, @Email, @Smtp, @Port, @Ssl, @Username, @Password WHERE upper(IFNULL(@Operation, '')) NOT LIKE 'D%' ON CONFLICT (ID) DO UPDATE SET Email = excluded.Email, Smtp = excluded.Smtp, Port = excluded.Port, Ssl = excluded.Ssl, Username = excluded.Username, Password = excluded.Password",
        };

        public virtual dbTITANIUM.EmailSettingsDataTable _GetAll() => GetData<dbTITANIUM.EmailSettingsDataTable>(0);
        public virtual dbTITANIUM.EmailSettingsDataTable _GetByID(long ID) => GetData<dbTITANIUM.EmailSettingsDataTable>(1, ID);
        /// <summary>
        /// Example: Operation "Delete" with ID 4 removes row 4. "Save" with ID 0 inserts a new row
        /// because the CASE yields NULL, and "Save" with ID 4 rewrites row 4's columns.
        /// </summary>
        public virtual int _Set(object ID, object Email, object Smtp, object Port, object Ssl, object Username, object Password, string Operation) => NonQuery(2, ID, Operation, Email, Smtp, Port, Ssl, Username, Password);
    }
}
