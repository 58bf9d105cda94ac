/*
 * Builds a one-row patient summary. LastAppointment is the latest StartTime before the current
 * local time, and NextAppointment is the earliest at or after it; each is NULL when no such
 * appointment exists.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientTopTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Patient";

        protected override string[] Queries => new[]
        {
            // The patient's summary: identity, agreement, alerts and the last and next appointments.
            @"SELECT p.ID, p.Name, p.Birthday, p.NUtente, p.Convencao, p.Alerts,
                (SELECT MAX(a.StartTime) FROM Appointments a WHERE a.Patient_ID = p.ID AND a.StartTime < datetime('now', 'localtime')) AS LastAppointment,
                (SELECT MIN(a.StartTime) FROM Appointments a WHERE a.Patient_ID = p.ID AND a.StartTime >= datetime('now', 'localtime')) AS NextAppointment
              FROM Patient p WHERE p.ID = @ID",
        };

        /// <summary>
        /// An unknown ID returns no row.
        /// </summary>
        public virtual dbTITANIUM.PatientTopDataTable _GetByID(long ID) => GetData<dbTITANIUM.PatientTopDataTable>(0, ID);
    }
}
