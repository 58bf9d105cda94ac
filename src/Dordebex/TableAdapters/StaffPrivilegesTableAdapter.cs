/*
 * Returns one staff member's privilege rows ordered by Position. The Staff_ID passed to
 * _GetByLogin is the only filter.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffPrivilegesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StaffPrivileges";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM StaffPrivileges WHERE Staff_ID = @Staff_ID ORDER BY Position",
        };

        public virtual dbTITANIUM.StaffPrivilegesDataTable _GetByLogin(string Staff_ID) => GetData<dbTITANIUM.StaffPrivilegesDataTable>(0, Staff_ID);
    }
}
