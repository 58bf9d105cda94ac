/*
 * Reads the workflow log of one appointment in Date order, with ID ordering entries that share a
 * Date, through query index 0.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class AppointmentsWorkFlowLogTableAdapter : TableAdapterBase
    {
        protected override string TableName => "AppointmentsWorkFlowLog";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM AppointmentsWorkFlowLog WHERE Appointment_ID = @Appointment_ID ORDER BY Date, ID",
        };

        public virtual dbTITANIUM.AppointmentsWorkFlowLogDataTable _GetByAppointmentID(long? Appointment_ID) => GetData<dbTITANIUM.AppointmentsWorkFlowLogDataTable>(0, Appointment_ID);
    }
}
