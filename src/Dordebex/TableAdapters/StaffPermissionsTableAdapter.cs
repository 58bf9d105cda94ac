/*
 * Returns one staff member's permission rows sorted by Feature. _GetById takes the Staff_ID, not a
 * permission's own ID.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffPermissionsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StaffPermissions";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM StaffPermissions WHERE Staff_ID = @Staff_ID ORDER BY Feature",
        };

        public virtual dbTITANIUM.StaffPermissionsDataTable _GetById(string Staff_ID) => GetData<dbTITANIUM.StaffPermissionsDataTable>(0, Staff_ID);
    }
}
