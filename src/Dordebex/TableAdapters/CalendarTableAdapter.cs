namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class CalendarTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Calendar";

        protected override string[] Queries => new[]
        {
            // The events in the period for the location (or every location) and the staff member (or no one in
            // particular); in appointment mode only those that show in the appointments.
            @"SELECT * FROM Calendar WHERE StartTime < date(@MonthEnd, '+1 day') AND EndTime >= date(@MonthStart)
                AND (ClinicsLocations_ID IS NULL OR ClinicsLocations_ID = @ClinicsLocations_ID)
                AND (IFNULL(Staff_ID, '') = '' OR IFNULL(@Staff_ID, '') = '' OR Staff_ID = @Staff_ID)
                AND (@AppointmentMode = 0 OR ShowInAppointments = 1)
              ORDER BY StartTime",
        };

        public virtual dbTITANIUM.CalendarDataTable _GetMonthEvents(System.DateTime? MonthStart, System.DateTime? MonthEnd, long? ClinicsLocations_ID, string Staff_ID, bool AppointmentMode)
            => GetData<dbTITANIUM.CalendarDataTable>(0, MonthEnd, MonthStart, ClinicsLocations_ID, Staff_ID, AppointmentMode);
    }
}
