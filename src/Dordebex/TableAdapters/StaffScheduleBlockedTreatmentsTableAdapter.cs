/*
 * Deletes and reads a staff member's blocked treatments at one clinic location, either for one
 * schedule recurrence or for several at once.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffScheduleBlockedTreatmentsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StaffScheduleBlockedTreatments";

        protected override string[] Queries => new[]
        {
            "DELETE FROM StaffScheduleBlockedTreatments WHERE Staff_ID = @Staff_ID AND ClinicsLocations_ID = @ClinicsLocations_ID AND Recurrence_ID = @Recurrence_ID",
            "SELECT * FROM StaffScheduleBlockedTreatments WHERE Staff_ID = @Staff_ID AND ClinicsLocations_ID = @ClinicsLocations_ID AND Recurrence_ID = @Recurrence_ID ORDER BY ID",
            // The recurrences are one string of ids separated by commas.
            @"SELECT * FROM StaffScheduleBlockedTreatments WHERE instr(',' || REPLACE(@Recurrences, ' ', '') || ',', ',' || Recurrence_ID || ',') > 0
                AND Staff_ID = @Staff_ID AND ClinicsLocations_ID = @ClinicsLocations_ID ORDER BY Recurrence_ID, ID",
        };

        /// <summary>
        /// All three keys must match, so only the blocks of that exact staff, location and
        /// recurrence are removed.
        /// </summary>
        public virtual int _Delete(string Staff_ID, long ClinicsLocations_ID, long Recurrence_ID) => NonQuery(0, Staff_ID, ClinicsLocations_ID, Recurrence_ID);

        public virtual dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable _Get(string Staff_ID, long ClinicsLocations_ID, long Recurrence_ID) => GetData<dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable>(1, Staff_ID, ClinicsLocations_ID, Recurrence_ID);

        /// <summary>
        /// Recurrences is a comma list such as '3, 7'. Spaces are removed and the list is wrapped
        /// in commas, giving ',3,7,'. Each row's ',' || Recurrence_ID || ',' is then looked for in
        /// it, so ',7,' matches while a Recurrence_ID of 37 does not. Rows come grouped by
        /// recurrence.
        /// </summary>
        public virtual dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable _GetByRecurrences(string Recurrences, string Staff_ID, long ClinicsLocations_ID) => GetData<dbTITANIUM.StaffScheduleBlockedTreatmentsDataTable>(2, Recurrences, Staff_ID, ClinicsLocations_ID);
    }
}
