namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ConventionsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Conventions";

        protected override string[] Queries => new[]
        {
            // A convention with no location serves every location.
            @"SELECT * FROM Conventions WHERE (@JustActives = 0 OR Active = 1)
                AND (@ClinicsLocations_ID IS NULL OR ClinicsLocations_ID IS NULL OR ClinicsLocations_ID = @ClinicsLocations_ID) ORDER BY Definition",
            "SELECT * FROM Conventions ORDER BY Definition",
            "SELECT * FROM Conventions WHERE ID = @ID",
        };

        public virtual dbTITANIUM.ConventionsDataTable _Get4Combo(bool JustActives, long? ClinicsLocations_ID) => GetData<dbTITANIUM.ConventionsDataTable>(0, JustActives, ClinicsLocations_ID);

        public virtual dbTITANIUM.ConventionsDataTable _GetList() => GetData<dbTITANIUM.ConventionsDataTable>(1);

        public virtual dbTITANIUM.ConventionsDataTable _GetById(string ID) => GetData<dbTITANIUM.ConventionsDataTable>(2, ID);
    }
}
