/*
 * Reads stock locations, either all of them or those one staff member may use at a clinic
 * location, and looks up active clients by part of their name.
 */
using System.Data;

namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class StocksLocationsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "StocksLocations";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM StocksLocations ORDER BY Definition",
            // The stock locations of the clinic location, the staff member's own and the shared ones.
            "SELECT * FROM StocksLocations WHERE ClinicsLocations_ID = @ClinicsLocations_ID AND (Staff_ID IS NULL OR Staff_ID = @Staff_ID) ORDER BY Definition",
            "SELECT ID, Name, NIF FROM ClientsSuppliers WHERE Active = 1 AND IsClient = 1 AND Name LIKE '%' || @Name || '%' ORDER BY Name",
        };

        public virtual dbTITANIUM.StocksLocationsDataTable GetData() => GetData<dbTITANIUM.StocksLocationsDataTable>(0);

        /// <summary>
        /// The arguments follow query 1's parameter order, ClinicsLocations_ID then Staff_ID, not
        /// the method's order; if Staff_ID is bound as NULL, Staff_ID = NULL never holds, so only
        /// shared locations come back.
        /// </summary>
        public virtual dbTITANIUM.StocksLocationsDataTable _GetByLocationAndStaff(object Staff_ID, long ClinicsLocations_ID) => GetData<dbTITANIUM.StocksLocationsDataTable>(1, ClinicsLocations_ID, Staff_ID);

        /// <summary>
        /// Returns a plain DataTable of ID, Name and NIF from ClientsSuppliers; Name is wrapped in
        /// % on both sides, so 'ana' matches 'Mariana'.
        /// </summary>
        public virtual DataTable _GetClientsByName(string Name) => GetData<DataTable>(2, Name);
    }
}
