/*
 * Reads and inserts the header rows of appointment searches, each with a patient, weekday flags, a
 * start date and a time window. The day query returns the open searches valid on the given day,
 * one row per distinct header and detail staff member, oldest RegisterDate first. _Insert runs the
 * INSERT and the follow-up SELECT as one command, so it returns the stored row with its generated
 * ID.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class AppointmentsFindHeaderTableAdapter : TableAdapterBase
    {
        protected override string TableName => "AppointmentsFindHeader";

        protected override string[] Queries => new[]
        {
            // The open searches (no appointment made from them yet) valid on the day, with each staff member
            // their details name.
            @"SELECT DISTINCT h.*, d.Staff_ID FROM AppointmentsFindHeader h JOIN AppointmentsFindDetails d ON d.HeaderID = h.ID
              WHERE date(IFNULL(h.SinceDate, @Day)) <= date(@Day)
                AND IFNULL(CASE strftime('%w', @Day) WHEN '0' THEN h.Sunday WHEN '1' THEN h.Monday WHEN '2' THEN h.Tuesday WHEN '3' THEN h.Wednesday
                    WHEN '4' THEN h.Thursday WHEN '5' THEN h.Friday ELSE h.Saturday END, '') NOT IN ('', '0', 'False', 'false')
                AND NOT EXISTS (SELECT 1 FROM Appointments a WHERE a.FindHeader_ID = h.ID)
              ORDER BY h.RegisterDate",
            @"INSERT INTO AppointmentsFindHeader (PatientID, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday, SinceDate, StartTime, EndTime, RegisterDate, RegisterStaff)
              VALUES (@PatientID, @Monday, @Tuesday, @Wednesday, @Thursday, @Friday, @Saturday, @Sunday, @SinceDate, @StartTime, @EndTime, @RegisterDate, @RegisterStaff);
              SELECT * FROM AppointmentsFindHeader WHERE ID = last_insert_rowid()",
        };

        /// <summary>
        /// A header counts for the day when SinceDate is null or not later, and the weekday column
        /// picked by strftime('%w') (0 Sunday to 6 Saturday) is not null, '', '0', 'False' or
        /// 'false'; a header already used by an appointment is dropped.
        /// </summary>
        public virtual dbTITANIUM.AppointmentsFindHeaderDataTable _GetStaffByDay(System.DateTime Day) => GetData<dbTITANIUM.AppointmentsFindHeaderDataTable>(0, Day);

        public virtual dbTITANIUM.AppointmentsFindHeaderDataTable _Insert(object PatientID, object Monday, object Tuesday, object Wednesday, object Thursday, object Friday, object Saturday, object Sunday, object SinceDate, object StartTime, object EndTime, object RegisterDate, object RegisterStaff)
            => GetData<dbTITANIUM.AppointmentsFindHeaderDataTable>(1, PatientID, Monday, Tuesday, Wednesday, Thursday, Friday, Saturday, Sunday, SinceDate, StartTime, EndTime, RegisterDate, RegisterStaff);
    }
}
