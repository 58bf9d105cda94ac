/*
 * Lists a patient's episodes and opens new ones. A new episode is numbered from the patient's own
 * highest number and is read back in the same call.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientEpisodeTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientEpisode";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PatientEpisode WHERE Patient_ID = @Patient_ID AND (@JustActives = 0 OR Active = 1) ORDER BY StartDate DESC, ID DESC",
            // A new open episode, numbered after the patient's last one.
            @"INSERT INTO PatientEpisode (Patient_ID, Staff_ID, StartDate, Active, Number)
              VALUES (@Patient_ID, @Staff_ID, datetime('now', 'localtime'), 1, (SELECT IFNULL(MAX(Number), 0) + 1 FROM PatientEpisode WHERE Patient_ID = @Patient_ID));
              SELECT * FROM PatientEpisode WHERE ID = last_insert_rowid()",
        };

        /// <summary>
        /// JustActives false returns all of the patient's episodes; true keeps only Active = 1
        /// rows. Both are ordered by newest StartDate, then highest ID.
        /// </summary>
        public virtual dbTITANIUM.PatientEpisodeDataTable _GetByPatient_ID(long Patient_ID, bool JustActives) => GetData<dbTITANIUM.PatientEpisodeDataTable>(0, Patient_ID, JustActives);

        /// <summary>
        /// Number is the patient's highest Number plus 1, or 1 for a first episode; with 1 and 2
        /// stored, the new episode gets 3. Active starts at 1, and the row is read back through
        /// last_insert_rowid().
        /// </summary>
        public virtual dbTITANIUM.PatientEpisodeDataTable _InsertEpisode(long Patient_ID, object Staff_ID) => GetData<dbTITANIUM.PatientEpisodeDataTable>(1, Patient_ID, Staff_ID);
    }
}
