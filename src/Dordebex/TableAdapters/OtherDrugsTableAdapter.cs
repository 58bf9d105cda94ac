/*
 * Maintains the OtherDrugs list: it deletes by ID, lists all drugs or those matching a name
 * fragment, inserts a new active drug, and updates one row.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class OtherDrugsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "OtherDrugs";

        protected override string[] Queries => new[]
        {
            "DELETE FROM OtherDrugs WHERE ID = @ID",
            "SELECT * FROM OtherDrugs ORDER BY Name",
            "SELECT * FROM OtherDrugs WHERE Name LIKE '%' || @Name || '%' ORDER BY Name",
            "INSERT INTO OtherDrugs (Name, Active) VALUES (@Name, 1)",
            "UPDATE OtherDrugs SET Active = @Active, Name = @Name WHERE ID = @ID; SELECT ID FROM OtherDrugs WHERE ID = @ID AND changes() > 0",
        };

        public virtual int _Delete(long ID) => NonQuery(0, ID);
        public virtual dbTITANIUM.OtherDrugsDataTable _GetAll() => GetData<dbTITANIUM.OtherDrugsDataTable>(1);
        /// <summary>
        /// The name is wrapped in % on both sides, so "par" matches any name containing it.
        /// SQLite's LIKE ignores ASCII letter case by default.
        /// </summary>
        public virtual dbTITANIUM.OtherDrugsDataTable _GetByName(string Name) => GetData<dbTITANIUM.OtherDrugsDataTable>(2, Name);
        /// <summary>
        /// The statement always sets Active to 1, so only the name is passed.
        /// </summary>
        public virtual int _Insert(object Name) => NonQuery(3, Name);
        /// <summary>
        /// Arguments follow the statement's parameter order, with ID last. The trailing SELECT
        /// yields the ID only when the UPDATE matched a row, so an unknown ID gives no value.
        /// </summary>
        public virtual object _Update(object ID, object Active, object Name) => Scalar(4, Active, Name, ID);
    }
}
