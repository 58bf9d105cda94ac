/*
 * Reads and writes patient diary entries. It lists entries by staff member and period, by episode,
 * by patient, or by status and period, fetches one by ID, inserts an entry and returns it, and
 * updates every field. The patient-wide lists append Visible, so they need the caller's staff ID
 * as well as the patient's. Insert and update pass their values in the order the statement's
 * columns appear, and update puts the row ID last.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientDiaryTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientDiary";

        // A private entry (Access set) is read only by the staff member who wrote it.
        private const string Visible = " AND (IFNULL(Access, '') IN ('', '0', 'False', 'false') OR Staff_ID = @Staff_ID)";

        /// <summary>
        /// Each period filter keeps Date from DateStart up to, but not including, the day after
        /// DateEnd. An end on day 3 therefore keeps entries up to the end of day 3.
        /// </summary>
        protected override string[] Queries => new[]
        {
            "SELECT * FROM PatientDiary WHERE Staff_ID = @Staff_ID AND (@Status IS NULL OR Status = @Status) AND Date >= @DateStart AND Date < date(@DateEnd, '+1 day') ORDER BY Date",
            // The episode's entries, of one report template unless Relato is 0.
            "SELECT * FROM PatientDiary WHERE PatientEpisode_ID = @PatientEpisode_ID AND (@DiaryTemplates_ID = 0 OR DiaryTemplates_ID = @DiaryTemplates_ID) ORDER BY Date",
            "SELECT * FROM PatientDiary WHERE ID = @ID",
            "SELECT * FROM PatientDiary WHERE Patient_ID = @Patient_ID" + Visible + " ORDER BY Date DESC",
            "SELECT * FROM PatientDiary WHERE Patient_ID = @Patient_ID AND Status = @Status" + Visible + " ORDER BY Date DESC",
            "SELECT * FROM PatientDiary WHERE Patient_ID = @Patient_ID AND Staff_ID = @Staff_ID AND EventID = @EventID ORDER BY Date DESC",
            "SELECT * FROM PatientDiary WHERE Status = @Status AND Date >= @DateStart AND Date < date(@DateEnd, '+1 day') ORDER BY Date",
            // The reports (entries written from a template) in the status and period.
            "SELECT * FROM PatientDiary WHERE Status = @Status AND IFNULL(DiaryTemplates_ID, 0) > 0 AND Date >= @DateStart AND Date < date(@DateEnd, '+1 day') ORDER BY Date",
            @"INSERT INTO PatientDiary (Patient_ID, DiaryTemplates_ID, Staff_ID, Date, Notes, Access, EventID, Status, Staff_ID_Writer, Staff_ID_Signature, StatusReason,
                StatusObs, DateReceived, NameReceived, CountPrints, Staff_ID_Auxiliar, PatientEpisode_ID)
              VALUES (@Patient_ID, @DiaryTemplates_ID, @Staff_ID, @Date, @Notes, @Access, @EventID, @Status, @Staff_ID_Writer, @Staff_ID_Signature, @StatusReason,
                @StatusObs, @DateReceived, @NameReceived, @CountPrints, @Staff_ID_Auxiliar, @PatientEpisode_ID);
              SELECT * FROM PatientDiary WHERE ID = last_insert_rowid()",
            @"UPDATE PatientDiary SET Patient_ID = @Patient_ID, DiaryTemplates_ID = @DiaryTemplates_ID, Staff_ID = @Staff_ID, Date = @Date, Notes = @Notes, Access = @Access,
                EventID = @EventID, Status = @Status, Staff_ID_Writer = @Staff_ID_Writer, Staff_ID_Signature = @Staff_ID_Signature, StatusReason = @StatusReason,
                StatusObs = @StatusObs, DateReceived = @DateReceived, NameReceived = @NameReceived, CountPrints = @CountPrints, Staff_ID_Auxiliar = @Staff_ID_Auxiliar,
                PatientEpisode_ID = @PatientEpisode_ID, LastModifiedStaff_ID = @LastModifiedStaff_ID, LastModified = datetime('now', 'localtime')
              WHERE ID = @ID",
        };

        /// <summary>
        /// A null Status skips the status test, so all of the staff member's entries in the period
        /// come back.
        /// </summary>
        public virtual dbTITANIUM.PatientDiaryDataTable _GetByDoctorAndStatus(string Staff_ID, short? Status, System.DateTime DateStart, System.DateTime DateEnd) => GetData<dbTITANIUM.PatientDiaryDataTable>(0, Staff_ID, Status, DateStart, DateEnd);

        /// <summary>
        /// Passing 0 for DiaryTemplates_ID returns all of the episode's entries, oldest first.
        /// </summary>
        public virtual dbTITANIUM.PatientDiaryDataTable _GetByEpisode(long PatientEpisode_ID, long DiaryTemplates_ID) => GetData<dbTITANIUM.PatientDiaryDataTable>(1, PatientEpisode_ID, DiaryTemplates_ID);

        public virtual dbTITANIUM.PatientDiaryDataTable _GetByID(long ID) => GetData<dbTITANIUM.PatientDiaryDataTable>(2, ID);

        /// <summary>
        /// Staff_ID only serves the visibility rule. All of the patient's entries come back, newest
        /// first, except private ones written by someone else. An Access that is null, '', '0',
        /// 'False' or 'false' marks an entry as open to all.
        /// </summary>
        public virtual dbTITANIUM.PatientDiaryDataTable _GetByPatientID(long Patient_ID, object Staff_ID) => GetData<dbTITANIUM.PatientDiaryDataTable>(3, Patient_ID, Staff_ID);

        /// <summary>
        /// Applies the same visibility rule as the previous query, limited to one status.
        /// </summary>
        public virtual dbTITANIUM.PatientDiaryDataTable _GetByPatientID_Status(long Patient_ID, short Status, object Staff_ID) => GetData<dbTITANIUM.PatientDiaryDataTable>(4, Patient_ID, Status, Staff_ID);

        /// <summary>
        /// Visible is not appended here; the Staff_ID match already limits the result to that staff
        /// member's own entries.
        /// </summary>
        public virtual dbTITANIUM.PatientDiaryDataTable _GetByPatientIdAndEventID(long Patient_ID, string Staff_ID, short EventID) => GetData<dbTITANIUM.PatientDiaryDataTable>(5, Patient_ID, Staff_ID, EventID);

        /// <summary>
        /// Status is a string here, while the other status queries take a short. This query covers
        /// every entry, with or without a template.
        /// </summary>
        public virtual dbTITANIUM.PatientDiaryDataTable _GetByStatus(string Status, System.DateTime DateStart, System.DateTime DateEnd) => GetData<dbTITANIUM.PatientDiaryDataTable>(6, Status, DateStart, DateEnd);

        /// <summary>
        /// IFNULL turns a missing template ID into 0, so entries without a template are left out.
        /// </summary>
        public virtual dbTITANIUM.PatientDiaryDataTable _GetRelatorios(short Status, System.DateTime DateStart, System.DateTime DateEnd) => GetData<dbTITANIUM.PatientDiaryDataTable>(7, Status, DateStart, DateEnd);

        /// <summary>
        /// The INSERT and the SELECT of last_insert_rowid() run together, so the returned table
        /// holds the new row with its ID. The arguments follow the column list.
        /// </summary>
        public virtual dbTITANIUM.PatientDiaryDataTable _Insert(object Patient_ID, object DiaryTemplates_ID, object Staff_ID, object Date, object Notes, object Access, object EventID, object Status, object Staff_ID_Writer, object Staff_ID_Signature, object StatusReason, object StatusObs, object DateReceived, object NameReceived, object CountPrints, object Staff_ID_Auxiliar, object PatientEpisode_ID)
            => GetData<dbTITANIUM.PatientDiaryDataTable>(8, Patient_ID, DiaryTemplates_ID, Staff_ID, Date, Notes, Access, EventID, Status, Staff_ID_Writer, Staff_ID_Signature, StatusReason, StatusObs, DateReceived, NameReceived, CountPrints, Staff_ID_Auxiliar, PatientEpisode_ID);

        /// <summary>Updates one entry and stamps the staff member who changed it (the last argument).</summary>
        public virtual int _Update(object ID, object Patient_ID, object DiaryTemplates_ID, object Staff_ID, object Date, object Notes, object Access, object EventID, object Status, object Staff_ID_Writer, object Staff_ID_Signature, object StatusReason, object StatusObs, object DateReceived, object NameReceived, object CountPrints, object Staff_ID_Auxiliar, object PatientEpisode_ID, object LastModifiedStaff_ID)
            => NonQuery(9, Patient_ID, DiaryTemplates_ID, Staff_ID, Date, Notes, Access, EventID, Status, Staff_ID_Writer, Staff_ID_Signature, StatusReason, StatusObs, DateReceived, NameReceived, CountPrints, Staff_ID_Auxiliar, PatientEpisode_ID, LastModifiedStaff_ID, ID);
    }
}
