/*
 * Reads one patient's odontogram face rows, oldest ID first, through one parameterised query that
 * _GetByPatientID fills with the patient key; an unknown patient returns no rows.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientOdontogramFacesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientOdontogramFaces";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM PatientOdontogramFaces WHERE Patient_ID = @Patient_ID ORDER BY ID",
        };

        public virtual dbTITANIUM.PatientOdontogramFacesDataTable _GetByPatientID(long Patient_ID) => GetData<dbTITANIUM.PatientOdontogramFacesDataTable>(0, Patient_ID);
    }
}
