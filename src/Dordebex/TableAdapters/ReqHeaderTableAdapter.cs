/*
 * Reads request headers by their own ID or by the patient diary entry they belong to, and inserts
 * new ones.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ReqHeaderTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ReqHeader";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ReqHeader WHERE ID = @ID",
            "SELECT * FROM ReqHeader WHERE PatientDiary_ID = @PatientDiary_ID ORDER BY ID",
            "INSERT INTO ReqHeader (PatientDiary_ID, ICD9_FirstCode, ICD9_LastCode, Patient_ID, Staff_ID, ClinicsLocations_ID, RegisterDate, Convencao, Observations) VALUES (@PatientDiary_ID, @ICD9_FirstCode, @ICD9_LastCode, @Patient_ID, @Staff_ID, @ClinicsLocations_ID, @RegisterDate, @Convencao, @Observations); SELECT * FROM ReqHeader WHERE ID = last_insert_rowid()",
        };

        public virtual dbTITANIUM.ReqHeaderDataTable _GetByID(long ID) => GetData<dbTITANIUM.ReqHeaderDataTable>(0, ID);
        public virtual dbTITANIUM.ReqHeaderDataTable _GetByPatientDiary(long PatientDiary_ID) => GetData<dbTITANIUM.ReqHeaderDataTable>(1, PatientDiary_ID);
        /// <summary>
        /// The query inserts the header and then selects it by last_insert_rowid(), so the returned
        /// table holds the new row with its generated ID. The values are passed in the column order
        /// of the INSERT, from PatientDiary_ID to Observations. The method returns that table
        /// rather than a count.
        /// </summary>
        public virtual dbTITANIUM.ReqHeaderDataTable _Insert(object PatientDiary_ID, object ICD9_FirstCode, object ICD9_LastCode, object Patient_ID, object Staff_ID, object ClinicsLocations_ID, object RegisterDate, object Convencao, object Observations) => GetData<dbTITANIUM.ReqHeaderDataTable>(2, PatientDiary_ID, ICD9_FirstCode, ICD9_LastCode, Patient_ID, Staff_ID, ClinicsLocations_ID, RegisterDate, Convencao, Observations);
    }
}
