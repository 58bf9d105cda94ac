/*
 * Checks, clears and lists reservations of staff time at a clinic location. Each method passes its
 * arguments in the order the parameters appear in its SQL text, which is why _CheckAvailability
 * sends EndTime before StartTime.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class AppointmentsReservesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "AppointmentsReserves";

        protected override string[] Queries => new[]
        {
            // The reservations of the staff member at the location that overlap the period.
            "SELECT COUNT(*) FROM AppointmentsReserves WHERE Staff_ID = @Staff_ID AND StartTime < @EndTime AND EndTime > @StartTime AND ClinicsLocations_ID = @ClinicsLocations_ID",
            "DELETE FROM AppointmentsReserves WHERE Token = @Token AND Staff_ID = @Staff_ID AND StartTime >= @StartTime AND EndTime <= @EndTime AND ClinicsLocations_ID = @ClinicsLocations_ID",
            @"SELECT * FROM AppointmentsReserves WHERE date(StartTime) = date(@Day) AND (IFNULL(@Speciality, '') = '' OR Speciality = @Speciality)
                AND ClinicsLocations_ID = @ClinicsLocations_ID ORDER BY StartTime",
        };

        /// <summary>
        /// Two periods overlap when each starts before the other ends, so 09:00-10:00 and
        /// 10:00-11:00 do not count; a count of zero means the time is free.
        /// </summary>
        public virtual object _CheckAvailability(string Staff_ID, System.DateTime? StartTime, System.DateTime? EndTime, long? ClinicsLocations_ID) => Scalar(0, Staff_ID, EndTime, StartTime, ClinicsLocations_ID);

        /// <summary>
        /// Deletes only this Token's reservations lying wholly inside the period; a reservation
        /// that merely overlaps it stays.
        /// </summary>
        public virtual int _ClearReserves(string Token, string Staff_ID, System.DateTime? StartTime, System.DateTime? EndTime, long? ClinicsLocations_ID) => NonQuery(1, Token, Staff_ID, StartTime, EndTime, ClinicsLocations_ID);

        /// <summary>
        /// A null or empty Speciality lists every speciality for the day.
        /// </summary>
        public virtual dbTITANIUM.AppointmentsReservesDataTable _Get(System.DateTime? Day, string Speciality, long? ClinicsLocations_ID) => GetData<dbTITANIUM.AppointmentsReservesDataTable>(2, Day, Speciality, ClinicsLocations_ID);
    }
}
