/*
 * Returns the StaffSettings rows of one staff member, the values that take precedence over
 * workstation and general ones when settings are read.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffSettingsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StaffSettings";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM StaffSettings WHERE Staff_ID = @Staff_ID",
        };

        public virtual dbTITANIUM.StaffSettingsDataTable _GetStaffSettings(string Staff_ID) => GetData<dbTITANIUM.StaffSettingsDataTable>(0, Staff_ID);
    }
}
