/*
 * Counts a staff member's unread received mail, where a NULL IsRead counts as unread. It also
 * lists the messages the member sent or received, newest first.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffMailTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StaffMail";

        protected override string[] Queries => new[]
        {
            "SELECT COUNT(*) FROM StaffMail WHERE ToStaff_ID = @Staff_ID AND IFNULL(IsRead, 0) = 0",
            // One message, or with ID 0 every message the staff member sent or received.
            "SELECT * FROM StaffMail WHERE (@ID = 0 OR ID = @ID) AND (ToStaff_ID = @Staff_ID OR FromStaff_ID = @Staff_ID) ORDER BY Date DESC",
        };

        public virtual object _CheckMailToRead(string Staff_ID) => Scalar(0, Staff_ID);

        /// <summary>
        /// Pass ID 0 for the whole mailbox. A nonzero ID still returns nothing unless this staff
        /// member sent or received that message.
        /// </summary>
        public virtual dbTITANIUM.StaffMailDataTable _GetAllMail(long ID, string Staff_ID) => GetData<dbTITANIUM.StaffMailDataTable>(1, ID, Staff_ID);
    }
}
