/*
 * Manages packs in the dbPacks data set. It lists the packs a staff member may see, reads one,
 * inserts one and returns it, sets its active flag, and rewrites its fields.
 */
namespace Dordebex.dbPacksTableAdapters
{
    public partial class PacksTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Packs";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Packs p WHERE NOT EXISTS (SELECT 1 FROM Packs_Programs pp WHERE pp.PackID = p.ID) OR EXISTS (SELECT 1 FROM Packs_Programs pp JOIN StaffPrivileges sp ON sp.Program_ID = pp.ProgramID WHERE pp.PackID = p.ID AND sp.Staff_ID = @StaffID) ORDER BY p.StartDate DESC, p.ID DESC",
            "SELECT * FROM Packs WHERE ID = @ID",
            "INSERT INTO Packs (StartDate, Name, Description, Content) VALUES (@StartDate, @Name, @Description, @Content); SELECT * FROM Packs WHERE ID = last_insert_rowid()",
            "UPDATE Packs SET Active = @Active WHERE ID = @ID",
            "UPDATE Packs SET StartDate = @StartDate, Name = @Name, Description = @Description, Content = @Content WHERE ID = @ID",
        };

        /// <summary>
        /// A pack with no Packs_Programs rows is shown to everyone. Any other pack needs at least
        /// one of its programs among the staff member's StaffPrivileges rows. Results are ordered
        /// by newest StartDate, then highest ID.
        /// </summary>
        public virtual dbPacks.PacksDataTable _GetAllByStaffID(string StaffID) => GetData<dbPacks.PacksDataTable>(0, StaffID);
        public virtual dbPacks.PacksDataTable _GetByID(long ID) => GetData<dbPacks.PacksDataTable>(1, ID);
        /// <summary>
        /// The INSERT and the read-back run in one call, so the returned table holds the new row
        /// with its ID and any values the database filled in, such as Active.
        /// </summary>
        public virtual dbPacks.PacksDataTable _Insert(object StartDate, object Name, object Description, object Content) => GetData<dbPacks.PacksDataTable>(2, StartDate, Name, Description, Content);
        /// <summary>
        /// Arguments go Active then ID, the order in which the statement uses them.
        /// </summary>
        public virtual int _ToggleActive(long ID, bool Active) => NonQuery(3, Active, ID);
        /// <summary>
        /// ID is passed last to match the WHERE clause; the other values follow the SET list.
        /// </summary>
        public virtual int _Update(object ID, object StartDate, object Name, object Description, object Content) => NonQuery(4, StartDate, Name, Description, Content, ID);
    }
}
