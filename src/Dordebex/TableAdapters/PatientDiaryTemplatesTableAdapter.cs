/*
 * Stores filled templates attached to diary entries. It reads those of one entry, finds a
 * patient's latest for a given diary template, and inserts and updates rows. Both writes set Date
 * from the database's local clock instead of taking it from the caller.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientDiaryTemplatesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientDiaryTemplates";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PatientDiaryTemplates WHERE PatientDiary_ID = @PatientDiary_ID ORDER BY ID",
            // The patient's latest filled template of this diary template.
            @"SELECT t.* FROM PatientDiaryTemplates t JOIN PatientDiary d ON d.ID = t.PatientDiary_ID
              WHERE d.Patient_ID = @Patient_ID AND d.DiaryTemplates_ID = @DiaryTemplates_ID ORDER BY d.Date DESC, t.ID DESC LIMIT 1",
            @"INSERT INTO PatientDiaryTemplates (PatientDiary_ID, Content, Valorization, Staff_ID, IsPDF, Date)
              VALUES (@PatientDiary_ID, @Content, @Valorization, @Staff_ID, @IsPDF, datetime('now', 'localtime'))",
            @"UPDATE PatientDiaryTemplates SET PatientDiary_ID = @PatientDiary_ID, Content = @Content, Valorization = @Valorization, Staff_ID = @Staff_ID,
                IsPDF = @IsPDF, Date = datetime('now', 'localtime') WHERE ID = @ID",
        };

        public virtual dbTITANIUM.PatientDiaryTemplatesDataTable _GetDataByPatientDiaryID(long PatientDiary_ID) => GetData<dbTITANIUM.PatientDiaryTemplatesDataTable>(0, PatientDiary_ID);

        /// <summary>
        /// The join goes through PatientDiary, so "latest" is decided first by the diary entry's
        /// Date and then by the template row's ID. LIMIT 1 gives zero or one row.
        /// </summary>
        public virtual dbTITANIUM.PatientDiaryTemplatesDataTable _GetLastTemplateByPatientID(long Patient_ID, long DiaryTemplates_ID) => GetData<dbTITANIUM.PatientDiaryTemplatesDataTable>(1, Patient_ID, DiaryTemplates_ID);

        /// <summary>
        /// Date is not an argument; the statement stamps the current local time.
        /// </summary>
        public virtual int _Insert(object PatientDiary_ID, object Content, object Valorization, object Staff_ID, object IsPDF) => NonQuery(2, PatientDiary_ID, Content, Valorization, Staff_ID, IsPDF);

        /// <summary>
        /// Every update also resets Date to now, so Date records the last write rather than the
        /// creation. ID is passed last to match the WHERE clause.
        /// </summary>
        public virtual int _Update(object ID, object PatientDiary_ID, object Content, object Valorization, object Staff_ID, object IsPDF) => NonQuery(3, PatientDiary_ID, Content, Valorization, Staff_ID, IsPDF, ID);
    }
}
