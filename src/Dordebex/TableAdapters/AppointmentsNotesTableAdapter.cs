/*
 * Reads the notes of one clinic location for one day, in ID order.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class AppointmentsNotesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "AppointmentsNotes";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM AppointmentsNotes WHERE date(Day) = date(@Day) AND ClinicsLocations_ID = @ClinicsLocations_ID ORDER BY ID",
        };

        /// <summary>
        /// Both sides go through date(), so a note stored at any time of the day matches a Day
        /// given with any time part.
        /// </summary>
        public virtual dbTITANIUM.AppointmentsNotesDataTable _GetByDay(System.DateTime? Day, long? ClinicsLocations_ID) => GetData<dbTITANIUM.AppointmentsNotesDataTable>(0, Day, ClinicsLocations_ID);
    }
}
