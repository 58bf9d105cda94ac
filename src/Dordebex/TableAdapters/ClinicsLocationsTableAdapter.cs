/*
 * Reads clinic locations sorted by Definition, either all of them or only those a staff member is
 * linked to.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ClinicsLocationsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ClinicsLocations";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ClinicsLocations ORDER BY Definition",
            // The locations the staff member works at.
            "SELECT l.* FROM ClinicsLocations l JOIN StaffClinicsLocations s ON s.ClinicsLocations_ID = l.ID WHERE s.Staff_ID = @Staff_ID ORDER BY l.Definition",
        };

        public virtual dbTITANIUM.ClinicsLocationsDataTable GetData() => GetData<dbTITANIUM.ClinicsLocationsDataTable>(0);

        /// <summary>
        /// Uses the StaffClinicsLocations link table: a staff member with no links gets no
        /// locations, and each link row yields one location row.
        /// </summary>
        public virtual dbTITANIUM.ClinicsLocationsDataTable _Get4Combo(string Staff_ID) => GetData<dbTITANIUM.ClinicsLocationsDataTable>(1, Staff_ID);
    }
}
