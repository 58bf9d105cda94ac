/*
 * Maintains the Requesters table: it deletes rows, lists them by name, and fetches them by ID or
 * by the Type and Code pair. It also inserts and updates rows. _InsertRequester returns the new
 * row read back through last_insert_rowid().
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class RequestersTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Requesters";

        protected override string[] Queries => new[]
        {
            "DELETE FROM Requesters WHERE ID = @ID",
            "SELECT * FROM Requesters ORDER BY Name",
            "SELECT * FROM Requesters WHERE ID = @ID",
            "SELECT * FROM Requesters WHERE Type = @Type AND Code = @Code",
            "INSERT INTO Requesters (Type, Code, Name) VALUES (@Type, @Code, @Name); SELECT * FROM Requesters WHERE ID = last_insert_rowid()",
            "UPDATE Requesters SET Type = @Type, Code = @Code, Name = @Name WHERE ID = @ID",
        };

        public virtual int _Delete(long ID) => NonQuery(0, ID);
        public virtual dbTITANIUM.RequestersDataTable _GetAll() => GetData<dbTITANIUM.RequestersDataTable>(1);
        public virtual dbTITANIUM.RequestersDataTable _GetByID(long ID) => GetData<dbTITANIUM.RequestersDataTable>(2, ID);
        /// <summary>
        /// Type and Code together pick the requester; if several rows share them, all are returned.
        /// </summary>
        public virtual dbTITANIUM.RequestersDataTable _GetByTypeCode(short Type, string Code) => GetData<dbTITANIUM.RequestersDataTable>(3, Type, Code);
        public virtual dbTITANIUM.RequestersDataTable _InsertRequester(object Type, object Code, object Name) => GetData<dbTITANIUM.RequestersDataTable>(4, Type, Code, Name);
        public virtual int _Update(object ID, object Type, object Code, object Name) => NonQuery(5, Type, Code, Name, ID);
    }
}
