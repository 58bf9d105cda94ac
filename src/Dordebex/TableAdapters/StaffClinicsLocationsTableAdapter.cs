/*
 * Returns the clinic locations linked to one staff member. _GetById filters on Staff_ID, so it can
 * return several rows or none.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StaffClinicsLocationsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StaffClinicsLocations";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM StaffClinicsLocations WHERE Staff_ID = @Staff_ID",
        };

        public virtual dbTITANIUM.StaffClinicsLocationsDataTable _GetById(string Staff_ID) => GetData<dbTITANIUM.StaffClinicsLocationsDataTable>(0, Staff_ID);
    }
}
