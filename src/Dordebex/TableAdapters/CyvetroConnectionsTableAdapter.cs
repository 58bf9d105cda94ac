/*
 * Lists the configured Cyvetro connections by ID and saves one connection through an
 * insert-or-update.
 */
namespace Dordebex.dbCyvetroTableAdapters
{
    public partial class CyvetroConnectionsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "CyvetroConnections";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM CyvetroConnections ORDER BY ID",
            "INSERT INTO CyvetroConnections (ID, Active, Name, Url, Username, Password, PostoID, EntidadeID, [Default]) VALUES (CASE WHEN @ID > 0 THEN @ID END, @Active, @Name, @Url, @Username, @Password, @PostoID, @EntidadeID, @Default) ON CONFLICT (ID) DO UPDATE SET Active = excluded.Active, Name = excluded.Name, Url = excluded.Url, Username = excluded.Username, Password = excluded.Password, PostoID = excluded.PostoID, EntidadeID = excluded.EntidadeID, [Default] = excluded.[Default]",
        };

        public virtual dbCyvetro.CyvetroConnectionsDataTable GetData() => GetData<dbCyvetro.CyvetroConnectionsDataTable>(0);
        public virtual int _CyvetroConnections_setConnection(object ID, object Active, object Name, object Url, object Username, object Password, object PostoID, object EntidadeID, object Default) => NonQuery(1, ID, Active, Name, Url, Username, Password, PostoID, EntidadeID, Default);
    }
}
