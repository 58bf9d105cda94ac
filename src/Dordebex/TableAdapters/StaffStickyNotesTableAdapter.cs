/*
 * Returns one staff member's sticky notes in ID order, filtered by Staff_ID only.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffStickyNotesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StaffStickyNotes";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM StaffStickyNotes WHERE Staff_ID = @Staff_ID ORDER BY ID",
        };

        public virtual dbTITANIUM.StaffStickyNotesDataTable _GetByStaffId(string Staff_ID) => GetData<dbTITANIUM.StaffStickyNotesDataTable>(0, Staff_ID);
    }
}
