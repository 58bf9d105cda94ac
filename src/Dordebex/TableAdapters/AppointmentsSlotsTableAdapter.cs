namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class AppointmentsSlotsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "AppointmentsSlots";

        protected override string[] Queries => new[]
        {
            // The first free time of the staff member at the location inside the period: a scheduled period's
            // start or an appointment's end that no appointment covers, up to the next appointment or the
            // period's end.
            @"WITH periods AS (SELECT MAX(StartTime, @StartTime) AS PStart, MIN(EndTime, @EndTime) AS PEnd FROM StaffSchedule
                  WHERE Staff_ID = @Staff_ID AND ClinicsLocations_ID = @ClinicsLocations_ID AND StartTime < @EndTime AND EndTime > @StartTime),
                busy AS (SELECT StartTime, EndTime FROM Appointments
                  WHERE Staff_ID = @Staff_ID AND ClinicsLocations_ID = @ClinicsLocations_ID AND IFNULL(Status, 1) <> 0),
                candidates AS (SELECT p.PStart AS CStart, p.PEnd FROM periods p
                  UNION SELECT b.EndTime, p.PEnd FROM busy b JOIN periods p ON b.EndTime >= p.PStart AND b.EndTime < p.PEnd)
              SELECT @Staff_ID AS Staff_ID, @ClinicsLocations_ID AS ClinicsLocations_ID, c.CStart AS StartTime,
                  IFNULL((SELECT MIN(b.StartTime) FROM busy b WHERE b.StartTime > c.CStart AND b.StartTime < c.PEnd), c.PEnd) AS EndTime
              FROM candidates c
              WHERE NOT EXISTS (SELECT 1 FROM busy b WHERE b.StartTime <= c.CStart AND b.EndTime > c.CStart)
              ORDER BY c.CStart LIMIT 1",
        };

        public virtual dbTITANIUM.AppointmentsSlotsDataTable _GetNextAvailableDate(System.DateTime StartTime, System.DateTime EndTime, string Staff_ID, long ClinicsLocations_ID)
            => GetData<dbTITANIUM.AppointmentsSlotsDataTable>(0, StartTime, EndTime, Staff_ID, ClinicsLocations_ID);
    }
}
