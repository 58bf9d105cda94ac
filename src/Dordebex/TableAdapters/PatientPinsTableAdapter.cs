/*
 * Issues and reads patient PINs: _Insert stores a new six-digit PIN stamped with the current local
 * time and hands that PIN back, and _GetLastAvailablePin reads the newest one.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientPinsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientPins";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PatientPins WHERE Patient_ID = @Patient_ID ORDER BY Date DESC, ID DESC LIMIT 1",
            // A new six-digit PIN, which is returned.
            @"INSERT INTO PatientPins (Patient_ID, Staff_ID, Speciality, Consentimentos, Funcionalidades, Pin, Date)
              VALUES (@Patient_ID, @Staff_ID, @Speciality, @Consentimentos, @Funcionalidades, abs(random() % 900000) + 100000, datetime('now', 'localtime'));
              SELECT Pin FROM PatientPins WHERE ID = last_insert_rowid()",
        };

        /// <summary>
        /// Newest by Date, with the higher ID winning a tie, and never more than one row.
        /// </summary>
        public virtual dbTITANIUM.PatientPinsDataTable _GetLastAvailablePin(long Patient_ID) => GetData<dbTITANIUM.PatientPinsDataTable>(0, Patient_ID);

        /// <summary>
        /// The value comes from the trailing SELECT at last_insert_rowid(); e.g. random() -1234567
        /// % 900000 is -334567, abs makes 334567, plus 100000 gives 434567.
        /// </summary>
        public virtual object _Insert(long Patient_ID, object Staff_ID, string Speciality, string Consentimentos, string Funcionalidades) => Scalar(1, Patient_ID, Staff_ID, Speciality, Consentimentos, Funcionalidades);
    }
}
