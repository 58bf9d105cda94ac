namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class PatientExternSoftwareTableAdapter : TableAdapterBase
    {
        protected override string TableName => "PatientExternSoftware";

        protected override string[] Queries => new[]
        {
            // A patient's numbers in the imaging programs at one clinic location; an empty Software lists every program.
            "SELECT * FROM PatientExternSoftware WHERE Patient_ID = @Patient_ID AND (@Software = '' OR Software = @Software) AND ClinicsLocations_ID = @ClinicsLocations_ID ORDER BY ID",
        };

        public virtual dbTITANIUM.PatientExternSoftwareDataTable _GetById(long Patient_ID, string Software, long ClinicsLocations_ID) => GetData<dbTITANIUM.PatientExternSoftwareDataTable>(0, Patient_ID, Software, ClinicsLocations_ID);
    }
}
