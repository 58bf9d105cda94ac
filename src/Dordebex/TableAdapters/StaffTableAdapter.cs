/*
 * Reads and changes the Staff table. It lists members, checks logins, changes passwords, and looks
 * members up by ID, location and weekday. It also copies one member's setup to another. Most reads
 * treat a NULL Active as active through IFNULL(Active, 1).
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Staff";

        /// <summary>
        /// Each method below names its query by its position in this array, so inserting an entry
        /// shifts the numbers of those after it.
        /// </summary>
        protected override string[] Queries => new[]
        {
            "SELECT * FROM Staff ORDER BY Name",
            "SELECT * FROM Staff WHERE Utilizador = @Utilizador AND Password = @Password AND IFNULL(Active, 1) = 1",
            "UPDATE Staff SET Password = @Password WHERE Utilizador = @Utilizador",
            "SELECT * FROM Staff WHERE ID = @ID",
            "SELECT * FROM Staff WHERE IFNULL(Active, 1) = 1 AND IFNULL(Utilizador, '') <> '' ORDER BY Utilizador",
            "SELECT * FROM Staff WHERE @JustActives = 0 OR IFNULL(Active, 1) = 1 ORDER BY Name",
            // The staff of the location's agenda: those with a colour who work there.
            "SELECT s.* FROM Staff s JOIN StaffClinicsLocations l ON l.Staff_ID = s.ID WHERE l.ClinicsLocations_ID = @ClinicsLocations_ID " +
            "AND IFNULL(s.Color, '') <> '' AND IFNULL(s.Active, 1) = 1 ORDER BY s.Name",
            "SELECT * FROM Staff WHERE IFNULL(Active, 1) = 1 ORDER BY Name",
            // The staff member when he has a period at the location on that day of the week (0 = Sunday).
            "SELECT s.* FROM Staff s WHERE s.ID = @Staff_ID AND EXISTS (SELECT 1 FROM StaffSchedule h WHERE h.Staff_ID = s.ID " +
            "AND strftime('%w', h.StartTime) = CAST(@Weekday AS TEXT) AND h.ClinicsLocations_ID = @ClinicsLocations_ID)",
            // The new staff member gets the favourites, the settings and the locations of the other one.
            "INSERT OR IGNORE INTO StaffPrivileges (Staff_ID, Program_ID, Position) SELECT @StaffTo, Program_ID, Position FROM StaffPrivileges WHERE Staff_ID = @StaffFrom; " +
            "INSERT OR IGNORE INTO StaffSettings (Settings_ID, Staff_ID, Value) SELECT Settings_ID, @StaffTo, Value FROM StaffSettings WHERE Staff_ID = @StaffFrom; " +
            "INSERT INTO StaffClinicsLocations (Staff_ID, ClinicsLocations_ID) SELECT @StaffTo, ClinicsLocations_ID FROM StaffClinicsLocations f WHERE f.Staff_ID = @StaffFrom " +
            "AND NOT EXISTS (SELECT 1 FROM StaffClinicsLocations t WHERE t.Staff_ID = @StaffTo AND t.ClinicsLocations_ID = f.ClinicsLocations_ID)",
        };

        public virtual dbTITANIUM.StaffDataTable GetData() => GetData<dbTITANIUM.StaffDataTable>(0);

        /// <summary>
        /// A row comes back only when user name and password both match as stored, with plain
        /// equality, and the member is active. Otherwise the table has no rows.
        /// </summary>
        public virtual dbTITANIUM.StaffDataTable _ValidateLogin(string Utilizador, string Password) => GetData<dbTITANIUM.StaffDataTable>(1, Utilizador, Password);

        public virtual int _ChangePassword(string Utilizador, string Password) => NonQuery(2, Password, Utilizador);

        public virtual dbTITANIUM.StaffDataTable _GetById(string ID) => GetData<dbTITANIUM.StaffDataTable>(3, ID);

        public virtual dbTITANIUM.StaffDataTable _GetUsersList() => GetData<dbTITANIUM.StaffDataTable>(4);

        /// <summary>
        /// A JustActives of 0 lets every member through; otherwise only active members are listed.
        /// </summary>
        public virtual dbTITANIUM.StaffDataTable _Get4Combo(bool JustActives) => GetData<dbTITANIUM.StaffDataTable>(5, JustActives);

        /// <summary>
        /// Members without a colour are left out even if they work at the location.
        /// </summary>
        public virtual dbTITANIUM.StaffDataTable _GetByColor(long ClinicsLocations_ID) => GetData<dbTITANIUM.StaffDataTable>(6, ClinicsLocations_ID);

        public virtual dbTITANIUM.StaffDataTable _GetStaffStats() => GetData<dbTITANIUM.StaffDataTable>(7);

        /// <summary>
        /// Weekday uses strftime's %w numbering, 0 for Sunday to 6 for Saturday, and is compared as
        /// text, so '1' means Monday. The member is returned only if one of his periods at the
        /// location falls on that day.
        /// </summary>
        public virtual dbTITANIUM.StaffDataTable _CalculateStaffSchedule(string Staff_ID, string Weekday, long ClinicsLocations_ID) => GetData<dbTITANIUM.StaffDataTable>(8, Staff_ID, Weekday, ClinicsLocations_ID);

        /// <summary>
        /// Favourites and settings are copied with INSERT OR IGNORE, so rows that break a
        /// constraint are skipped silently. Locations are added only where the target lacks them.
        /// StaffTo is passed first because it appears first in the SQL.
        /// </summary>
        public virtual int _Staff_Import(string StaffFrom, string StaffTo, short Tipo) => NonQuery(9, StaffTo, StaffFrom);
    }
}
