/*
 * Reads one patient's odontogram exception rows in ID order. _GetByPatientID passes the patient
 * key as the only parameter of the single query, and an unknown patient returns no rows.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientOdontogramExceptionsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientOdontogramExceptions";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PatientOdontogramExceptions WHERE Patient_ID = @Patient_ID ORDER BY ID",
        };

        public virtual dbTITANIUM.PatientOdontogramExceptionsDataTable _GetByPatientID(long Patient_ID) => GetData<dbTITANIUM.PatientOdontogramExceptionsDataTable>(0, Patient_ID);
    }
}
