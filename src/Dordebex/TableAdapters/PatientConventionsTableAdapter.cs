/*
 * Returns a patient's agreements that apply at one clinic location, in ID order.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientConventionsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientConventions";

        protected override string[] Queries => new[]
        {
            // An agreement of no location holds at every location.
            "SELECT * FROM PatientConventions WHERE Patient_ID = @Patient_ID AND (ClinicsLocations_ID IS NULL OR ClinicsLocations_ID = @ClinicsLocations_ID) ORDER BY ID",
        };

        /// <summary>
        /// Take a patient with agreements at location 2 and at no location. Queried for location 5,
        /// the patient gets only the agreement with no location.
        /// </summary>
        public virtual dbTITANIUM.PatientConventionsDataTable _GetByPatientID(long Patient_ID, long ClinicsLocations_ID) => GetData<dbTITANIUM.PatientConventionsDataTable>(0, Patient_ID, ClinicsLocations_ID);
    }
}
