/*
 * Reads a clinic location's waiting list, optionally narrowed to a day, a speciality and a staff
 * member, in Day then ID order.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class AppointmentsWaitingListTableAdapter : TableAdapterBase
    {
        protected override string TableName => "AppointmentsWaitingList";

        protected override string[] Queries => new[]
        {
            // A null day lists the whole waiting list; an empty speciality or staff member does not filter.
            @"SELECT * FROM AppointmentsWaitingList WHERE (@Day IS NULL OR date(Day) = date(@Day)) AND ClinicsLocations_ID = @ClinicsLocations_ID
                AND (IFNULL(@Speciality, '') = '' OR Speciality = @Speciality) AND (IFNULL(@Staff_ID, '') = '' OR Staff_ID = @Staff_ID)
              ORDER BY Day, ID",
        };

        /// <summary>
        /// Day is nullable so a caller can pass null for the whole list, while ClinicsLocations_ID
        /// is matched in every case.
        /// </summary>
        public virtual dbTITANIUM.AppointmentsWaitingListDataTable _GetByDay(System.DateTime? Day, long? ClinicsLocations_ID, string Speciality, string Staff_ID)
            => GetData<dbTITANIUM.AppointmentsWaitingListDataTable>(0, Day, ClinicsLocations_ID, Speciality, Staff_ID);
    }
}
