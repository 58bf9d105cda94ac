/*
 * Reads client and supplier records: one by ID, full registers joined to a contact, the highest
 * ID, active lists by role, and a customer listing with renamed columns. The joined and renamed
 * queries carry columns beyond the typed ClientsSuppliers table and come back as plain DataTable.
 */
using System.Data;

namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ClientsSuppliersTableAdapter : TableAdapterBase
    {
        protected override string TableName => "ClientsSuppliers";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM ClientsSuppliers WHERE ID = @ID",
            // Every client or supplier, inactive ones too, with its contact of the given type.
            "SELECT cs.*, c.Address, c.PostalCode, c.Region, c.City, c.HomePhone, c.MobilePhone, c.Fax, c.Email FROM ClientsSuppliers cs " +
            "LEFT JOIN Contacts c ON c.FK_ID = cs.ID AND IFNULL(c.FK_ID2, '') = IFNULL(@FK_ID2, '') AND c.Type_ID = @Type_ID " +
            "WHERE @ID = 0 OR cs.ID = @ID ORDER BY cs.Name",
            "SELECT MAX(ID) FROM ClientsSuppliers",
            "SELECT * FROM ClientsSuppliers WHERE Active = 1 AND ((@IsClient = 1 AND IsClient = 1) OR (@IsSupplier = 1 AND IsSupplier = 1)) ORDER BY Name",
            "SELECT cs.ID AS CustomerID, cs.ID AS AccountID, cs.NIF AS CustomerTaxID, cs.Name AS CompanyName, c.Address AS AddressDetail, c.City, " +
            "c.PostalCode, 'PT' AS Country, c.HomePhone AS Telephone, c.Fax, c.Email FROM ClientsSuppliers cs " +
            "LEFT JOIN Contacts c ON c.FK_ID = cs.ID AND c.Type_ID = 12 WHERE cs.IsClient = 1 ORDER BY cs.ID",
        };

        public virtual dbTITANIUM.ClientsSuppliersDataTable _GetByID(long ID) => GetData<dbTITANIUM.ClientsSuppliersDataTable>(0, ID);

        /// <summary>
        /// ID 0 returns every record, any other value one. A contact joins only when its FK_ID2
        /// equals the given one, null and '' counting as equal, and its Type_ID matches; a record
        /// without one still appears with null contact columns.
        /// </summary>
        public virtual DataTable _GetFullRegister(long ID, string FK_ID2, short Type_ID) => GetData<DataTable>(1, FK_ID2, Type_ID, ID);

        /// <summary>
        /// MAX(ID) over the whole table, which SQL gives as NULL when the table is empty.
        /// </summary>
        public virtual object _GetLastID() => Scalar(2);

        /// <summary>
        /// Active records only; with both flags true a client or a supplier qualifies, with both
        /// false none do.
        /// </summary>
        public virtual dbTITANIUM.ClientsSuppliersDataTable _GetList(bool IsClient, bool IsSupplier) => GetData<dbTITANIUM.ClientsSuppliersDataTable>(3, IsClient, IsSupplier);

        /// <summary>
        /// Clients only, each joined to its Type_ID 12 contact, with Country fixed to 'PT'.
        /// </summary>
        public virtual DataTable _GetSaftCustomers() => GetData<DataTable>(4);
    }
}
