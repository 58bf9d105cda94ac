/*
 * Lists the staff slots of one appointment in StartTime order, with ID ordering slots that start
 * together.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class AppointmentsSlotsStaffTableAdapter : TableAdapterBase
    {
        protected override string TableName => "AppointmentsSlotsStaff";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM AppointmentsSlotsStaff WHERE Appointment_ID = @Appointment_ID ORDER BY StartTime, ID",
        };

        /// <summary>
        /// These rows are also rewritten by AppointmentsTableAdapter._UpdateSlotsStaff when an
        /// appointment moves to another staff member.
        /// </summary>
        public virtual dbTITANIUM.AppointmentsSlotsStaffDataTable _GetStaffs(long Appointment_ID) => GetData<dbTITANIUM.AppointmentsSlotsStaffDataTable>(0, Appointment_ID);
    }
}
