/*
 * Lists conventions in three ways: for a picker, as a full list ordered by Definition, or by their
 * text ID. The picker query combines an active filter with a clinic-location filter built from
 * ConventionsClinics and ClinicsLocations.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ConventionsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Conventions";

        protected override string[] Queries => new[]
        {
            // The conventions of the location's clinic; one given to no clinic serves every clinic.
            @"SELECT * FROM Conventions c WHERE (@JustActives = 0 OR c.Active = 1)
                AND (@ClinicsLocations_ID IS NULL OR NOT EXISTS (SELECT 1 FROM ConventionsClinics cc WHERE cc.Convencao_ID = c.ID)
                  OR EXISTS (SELECT 1 FROM ConventionsClinics cc JOIN ClinicsLocations l ON l.Clinic_ID = cc.Clinic_ID WHERE cc.Convencao_ID = c.ID AND l.ID = @ClinicsLocations_ID))
              ORDER BY c.Definition",
            "SELECT * FROM Conventions ORDER BY Definition",
            "SELECT * FROM Conventions WHERE ID = @ID",
        };

        /// <summary>
        /// With JustActives false, inactive conventions are returned too, and a null
        /// ClinicsLocations_ID skips the clinic test. Example: for location 7 of clinic C1, a
        /// convention with no ConventionsClinics rows is listed and one linked to C1 is listed, but
        /// one linked only to C2 is not.
        /// </summary>
        public virtual dbTITANIUM.ConventionsDataTable _Get4Combo(bool JustActives, long? ClinicsLocations_ID) => GetData<dbTITANIUM.ConventionsDataTable>(0, JustActives, ClinicsLocations_ID);

        public virtual dbTITANIUM.ConventionsDataTable _GetList() => GetData<dbTITANIUM.ConventionsDataTable>(1);

        public virtual dbTITANIUM.ConventionsDataTable _GetById(string ID) => GetData<dbTITANIUM.ConventionsDataTable>(2, ID);
    }
}
