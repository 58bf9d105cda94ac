/*
 * Serves the appointment screens: single reads, day and patient views, free-time searches, month
 * availability, inserts and moving an appointment to another staff member. Several queries read
 * StaffSchedule beside Appointments, and the availability queries treat an appointment with a null
 * Status as active and one with Status 0 as not taking up time. Every method passes its query's
 * index in Queries, then the arguments in the order the parameters first appear in that SQL text,
 * not in the order of the method's own parameters.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class AppointmentsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Appointments";

        // Dates are compared as stored by the adapters (ISO text). Weekdays are numbered 1 (Sunday) to 7
        // (Saturday); a list of staff or weekdays is one string separated by commas.
        protected override string[] Queries => new[]
        {
            "SELECT * FROM Appointments WHERE ID = @ID",
            "SELECT * FROM Appointments WHERE Staff_ID = @Staff_ID AND date(StartTime) = date(@Day) AND ClinicsLocations_ID = @ClinicsLocations_ID ORDER BY StartTime",
            // The month's availability: per staff member and scheduled day, the day's schedule, with Status
            // set while the appointments of that day do not fill the scheduled time.
            @"SELECT s.Staff_ID, s.ClinicsLocations_ID, MIN(s.StartTime) AS StartTime, MAX(s.EndTime) AS EndTime,
                (SUM((julianday(s.EndTime) - julianday(s.StartTime)) * 1440) >
                 IFNULL((SELECT SUM((julianday(a.EndTime) - julianday(a.StartTime)) * 1440) FROM Appointments a
                         WHERE a.Staff_ID = s.Staff_ID AND a.ClinicsLocations_ID = s.ClinicsLocations_ID
                           AND date(a.StartTime) = date(s.StartTime) AND IFNULL(a.Status, 1) <> 0), 0)) AS Status
              FROM StaffSchedule s
              WHERE instr(',' || REPLACE(@StaffList, ' ', '') || ',', ',' || s.Staff_ID || ',') > 0
                AND strftime('%Y-%m', s.StartTime) = strftime('%Y-%m', @Month) AND s.ClinicsLocations_ID = @ClinicsLocations_ID
              GROUP BY s.Staff_ID, s.ClinicsLocations_ID, date(s.StartTime) ORDER BY StartTime",
            // Attendance: the patient's appointments up to now, with Realized telling whether each was kept.
            "SELECT * FROM Appointments WHERE Patient_ID = @Patient_ID AND StartTime <= datetime('now', 'localtime') ORDER BY StartTime DESC",
            // By patient name (the file's name, or the note of an appointment made without a file) and dates.
            @"SELECT a.* FROM Appointments a LEFT JOIN Patient p ON p.ID = a.Patient_ID
              WHERE (IFNULL(@Name, '') = '' OR IFNULL(p.Name, a.Note) LIKE '%' || @Name || '%')
                AND a.StartTime >= @DateStart AND a.StartTime < date(@DateEnd, '+1 day')
                AND (@TemFicha IS NULL OR @TemFicha = (IFNULL(a.Patient_ID, 0) > 0)) ORDER BY a.StartTime",
            "SELECT * FROM Appointments WHERE Patient_ID = @Patient_ID AND ClinicsLocations_ID = @ClinicsLocations_ID AND date(StartTime) = date(@Day) ORDER BY StartTime",
            @"INSERT INTO Appointments (Patient_ID, Staff_ID, RegisterDate, StartTime, EndTime, Notes, Status, Realized, ClinicsLocations_ID, WorkFlow_ID_Last,
                TreatmentsType_ID, ScheduleTime, Treatment_ID, MotiveEnum_ID, Urgent, Convention_ID, FindHeader_ID, FindDetails_ID, AppFindHeader_ID_OLD,
                AppFindDetail_ID_OLD, Note, TypeOrigem, TreatmentCode)
              VALUES (@Patient_ID, @Staff_ID, @RegisterDate, @StartTime, @EndTime, @Notes, @Status, @Realized, @ClinicsLocations_ID, @WorkFlow_ID_Last,
                @TreatmentsType_ID, @ScheduleTime, @Treatment_ID, @MotiveEnum_ID, @Urgent, @Convention_ID, @FindHeader_ID, @FindDetails_ID, @AppFindHeader_ID_OLD,
                @AppFindDetail_ID_OLD, @Note, @TypeOrigem, @TreatmentCode);
              SELECT * FROM Appointments WHERE ID = last_insert_rowid()",
            // The appointments of the staff member at the location that overlap the period.
            @"SELECT * FROM Appointments WHERE StartTime < @DateEnd AND EndTime > @DateStart AND Staff_ID = @Staff_ID
                AND ClinicsLocations_ID = @ClinicsLocations_ID AND IFNULL(Status, 1) <> 0 ORDER BY StartTime",
            // The staff member's scheduled periods, on the days and in the daily window asked, with no appointment
            // in that window; the XML filter may name staff members (<Staff_ID> elements or attributes).
            @"SELECT s.Staff_ID, s.ClinicsLocations_ID, datetime(date(s.StartTime) || ' ' || time(@TimeStart)) AS StartTime,
                datetime(date(s.StartTime) || ' ' || time(@TimeEnd)) AS EndTime
              FROM StaffSchedule s
              WHERE s.StartTime >= @DateStart AND s.StartTime < date(@DateEnd, '+1 day')
                AND (IFNULL(@Weekday, '') = '' OR instr(',' || REPLACE(@Weekday, ' ', '') || ',', ',' || (strftime('%w', s.StartTime) + 1) || ',') > 0)
                AND time(s.StartTime) <= time(@TimeStart) AND time(s.EndTime) >= time(@TimeEnd)
                AND (instr(@Xml, 'Staff_ID') = 0 OR instr(@Xml, '>' || s.Staff_ID || '<') > 0 OR instr(@Xml, '""' || s.Staff_ID || '""') > 0)
                AND s.ClinicsLocations_ID = @ClinicsLocations_ID
                AND NOT EXISTS (SELECT 1 FROM Appointments a WHERE a.Staff_ID = s.Staff_ID AND a.ClinicsLocations_ID = s.ClinicsLocations_ID
                    AND IFNULL(a.Status, 1) <> 0 AND a.StartTime < datetime(date(s.StartTime) || ' ' || time(@TimeEnd))
                    AND a.EndTime > datetime(date(s.StartTime) || ' ' || time(@TimeStart)))
              ORDER BY StartTime, s.Staff_ID",
            // Moves the appointment and its slots from one staff member to the other.
            @"UPDATE AppointmentsSlotsStaff SET Staff_ID = @StaffID_New WHERE Appointment_ID = @AppID AND Staff_ID = @StaffID_Old;
              UPDATE Appointments SET Staff_ID = @StaffID_New WHERE ID = @AppID AND Staff_ID = @StaffID_Old",
        };

        public virtual dbTITANIUM.AppointmentsDataTable _GetByID(long ID) => GetData<dbTITANIUM.AppointmentsDataTable>(0, ID);

        /// <summary>
        /// Compares calendar dates only, so any time part of Day is ignored; unlike the overlap
        /// queries it keeps appointments of every Status.
        /// </summary>
        public virtual dbTITANIUM.AppointmentsDataTable _GetById_Day(string Staff_ID, System.DateTime Day, long ClinicsLocations_ID) => GetData<dbTITANIUM.AppointmentsDataTable>(1, Staff_ID, Day, ClinicsLocations_ID);

        /// <summary>
        /// Returns one row per staff member and scheduled day of Month, with only Staff_ID,
        /// ClinicsLocations_ID, StartTime, EndTime and Status filled. Minutes come from julianday
        /// differences times 1440: a 09:00-13:00 schedule gives 240, and if the day's active
        /// appointments also add up to 240 Status is false, while 180 booked minutes leave it true.
        /// </summary>
        public virtual dbTITANIUM.AppointmentsDataTable _GetMonthAvailability(string StaffList, System.DateTime Month, long ClinicsLocations_ID) => GetData<dbTITANIUM.AppointmentsDataTable>(2, StaffList, Month, ClinicsLocations_ID);

        /// <summary>
        /// The cut-off is the database's local clock when the query runs, and the newest
        /// appointments come first.
        /// </summary>
        public virtual dbTITANIUM.AppointmentsDataTable _GetAttendanceLevel(long Patient_ID) => GetData<dbTITANIUM.AppointmentsDataTable>(3, Patient_ID);

        /// <summary>
        /// Name matches any part of the patient's Name, or of the appointment's Note when no
        /// patient row matches; an empty Name does not filter. DateEnd counts as a whole day, as
        /// the bound is the day after it. TemFicha null keeps every row, true only rows with a
        /// Patient_ID above zero, false only the rest.
        /// </summary>
        public virtual dbTITANIUM.AppointmentsDataTable _GetDataByFilter(string Name, System.DateTime DateStart, System.DateTime DateEnd, bool? TemFicha) => GetData<dbTITANIUM.AppointmentsDataTable>(4, Name, DateStart, DateEnd, TemFicha);

        /// <summary>
        /// One patient's appointments at a location on the calendar date of Day, of any Status.
        /// </summary>
        public virtual dbTITANIUM.AppointmentsDataTable _GetPatientDay(long Patient_ID, long ClinicsLocations_ID, System.DateTime Day) => GetData<dbTITANIUM.AppointmentsDataTable>(5, Patient_ID, ClinicsLocations_ID, Day);

        /// <summary>
        /// The INSERT and its follow-up SELECT run as one command, so the returned table holds the
        /// stored row with the ID from last_insert_rowid().
        /// </summary>
        public virtual dbTITANIUM.AppointmentsDataTable _Insert(object Patient_ID, object Staff_ID, object RegisterDate, object StartTime, object EndTime, object Notes, object Status, object Realized, object ClinicsLocations_ID, object WorkFlow_ID_Last, object TreatmentsType_ID, object ScheduleTime, object Treatment_ID, object MotiveEnum_ID, object Urgent, object Convention_ID, object FindHeader_ID, object FindDetails_ID, long AppFindHeader_ID_OLD, long AppFindDetail_ID_OLD, object Note, object TypeOrigem, object TreatmentCode)
            => GetData<dbTITANIUM.AppointmentsDataTable>(6, Patient_ID, Staff_ID, RegisterDate, StartTime, EndTime, Notes, Status, Realized, ClinicsLocations_ID, WorkFlow_ID_Last, TreatmentsType_ID, ScheduleTime, Treatment_ID, MotiveEnum_ID, Urgent, Convention_ID, FindHeader_ID, FindDetails_ID, AppFindHeader_ID_OLD, AppFindDetail_ID_OLD, Note, TypeOrigem, TreatmentCode);

        public virtual dbTITANIUM.AppointmentsDataTable _CheckAvailability(System.DateTime DateStart, System.DateTime DateEnd, string Staff_ID, long ClinicsLocations_ID) => GetData<dbTITANIUM.AppointmentsDataTable>(7, DateEnd, DateStart, Staff_ID, ClinicsLocations_ID);

        /// <summary>
        /// For each schedule row starting from DateStart through the whole day of DateEnd, builds
        /// the TimeStart-TimeEnd window on that row's date, keeping it only if the schedule covers
        /// the window and no active appointment overlaps it. A Monday schedule has %w 1, so 2 after
        /// the +1, and passes Weekday "2,4". With no "Staff_ID" text in Xml every staff member
        /// passes; otherwise the ID must sit between '&gt;' and '&lt;' or inside double quotes.
        /// </summary>
        public virtual dbTITANIUM.AppointmentsDataTable _GetAvailableDatesByFilters(System.DateTime DateStart, System.DateTime DateEnd, string Weekday, System.DateTime TimeStart, System.DateTime TimeEnd, string Xml, long ClinicsLocations_ID)
            => GetData<dbTITANIUM.AppointmentsDataTable>(8, TimeStart, TimeEnd, DateStart, DateEnd, Weekday, Xml, ClinicsLocations_ID);

        /// <summary>
        /// Both UPDATEs also match StaffID_Old, so naming a staff member who does not hold the
        /// appointment changes nothing; the slots are moved before the appointment.
        /// </summary>
        public virtual int _UpdateSlotsStaff(long AppID, string StaffID_Old, string StaffID_New) => NonQuery(9, StaffID_New, AppID, StaffID_Old);
    }
}
