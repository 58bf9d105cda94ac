/*
 * Reads clinics sorted by Name for selection lists, or one clinic with its contact details for
 * printing.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ClinicsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Clinics";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Clinics ORDER BY Name",
            "SELECT c.*, k.Address, k.PostalCode, k.Region, k.City, k.HomePhone, k.MobilePhone, k.Fax, k.Email FROM Clinics c " +
            "LEFT JOIN Contacts k ON k.FK_ID = c.ID AND k.Type_ID = 1 WHERE c.ID = @ID",
        };

        public virtual dbTITANIUM.ClinicsDataTable _Get4Combo() => GetData<dbTITANIUM.ClinicsDataTable>(0);

        /// <summary>
        /// Joins the contact with Type_ID 1; the LEFT JOIN still returns a clinic that has none,
        /// with null address columns.
        /// </summary>
        public virtual dbTITANIUM.ClinicsDataTable _Print_Clinic(string ID) => GetData<dbTITANIUM.ClinicsDataTable>(1, ID);
    }
}
