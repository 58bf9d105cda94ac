/*
 * Reads and updates the ClinicsLicences rows that tie machines to clinic locations. Lookups by
 * machine key or by ID also return the database's local clock as SERVERDATE, so a caller gets the
 * server's time along with the licence. The update methods pass their values in SQL parameter
 * order, with ID last.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ClinicsLicencesTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ClinicsLicences";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ClinicsLicences ORDER BY ID",
            // The machine asks by "MachineName|UniqueID"; the server's clock comes back as SERVERDATE.
            "SELECT *, datetime('now', 'localtime') AS SERVERDATE FROM ClinicsLicences WHERE MachineName || '|' || UniqueID = @UniqueID",
            "SELECT *, datetime('now', 'localtime') AS SERVERDATE FROM ClinicsLicences WHERE ID = @ID",
            "UPDATE ClinicsLicences SET Active = @Active WHERE ID = @ID",
            "UPDATE ClinicsLicences SET ClinicsLocations_ID = @ClinicsLocations_ID WHERE ID = @ID",
            "UPDATE ClinicsLicences SET ClinicsLocations_ID = @ClinicsLocations_ID, Active = @Active, NotificationSystem = @NotificationSystem WHERE ID = @ID",
        };

        public virtual dbTITANIUM.ClinicsLicencesDataTable GetData() => GetData<dbTITANIUM.ClinicsLicencesDataTable>(0);

        /// <summary>
        /// UniqueID must hold the full key: a row with MachineName "PC1" and UniqueID "X9" is found
        /// only by "PC1|X9".
        /// </summary>
        public virtual dbTITANIUM.ClinicsLicencesDataTable _GetByUniqueID(string UniqueID) => GetData<dbTITANIUM.ClinicsLicencesDataTable>(1, UniqueID);

        public virtual dbTITANIUM.ClinicsLicencesDataTable _GetDataByID(long ID) => GetData<dbTITANIUM.ClinicsLicencesDataTable>(2, ID);

        public virtual int _SetActive(long ID, bool Active) => NonQuery(3, Active, ID);

        public virtual int _SetLocationID(long ID, long ClinicsLocations_ID) => NonQuery(4, ClinicsLocations_ID, ID);

        /// <summary>
        /// Sets location, Active and NotificationSystem in one statement; ID is a string here,
        /// unlike the long IDs of the other update methods.
        /// </summary>
        public virtual int _Update(string ID, long ClinicsLocations_ID, bool Active, string NotificationSystem) => NonQuery(5, ClinicsLocations_ID, Active, NotificationSystem, ID);
    }
}
