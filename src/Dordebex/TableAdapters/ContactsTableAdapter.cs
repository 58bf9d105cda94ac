/*
 * Reads and updates contact details, where a contact is keyed by a numeric FK_ID, an optional text
 * FK_ID2 and a Type_ID. The key lookup and the update match rows the same way, so the rows
 * _GetByFkId_TypeId finds are the ones _Update rewrites.
 */
namespace Dordebex.dbTITANIUMTableAdapters
{
    public partial class ContactsTableAdapter : TableAdapterBase
    {
        protected override string TableName => "Contacts";

        protected override string[] Queries => new[]
        {
            "SELECT * FROM Contacts",
            "SELECT * FROM Contacts WHERE FK_ID = @FK_ID AND IFNULL(FK_ID2, '') = IFNULL(@FK_ID2, '') AND Type_ID = @Type_ID",
            "SELECT * FROM Contacts WHERE Type_ID = @Type_ID",
            // The clinic's and the convention's contacts for the final batch of a convention's invoicing.
            "SELECT * FROM Contacts WHERE (Type_ID = 1 AND FK_ID = @Clinic_ID) OR (Type_ID = 11 AND FK_ID = @Convencao) ORDER BY Type_ID",
            "UPDATE Contacts SET Address = @Address, PostalCode = @PostalCode, Region = @Region, City = @City, HomePhone = @HomePhone, " +
            "MobilePhone = @MobilePhone, Fax = @Fax, Email = @Email WHERE FK_ID = @FK_ID AND IFNULL(FK_ID2, '') = IFNULL(@FK_ID2, '') AND Type_ID = @Type_ID",
        };

        public virtual dbTITANIUM.ContactsDataTable GetData() => GetData<dbTITANIUM.ContactsDataTable>(0);

        /// <summary>
        /// IFNULL on both sides makes a NULL FK_ID2 equal to an empty one, so passing null or ""
        /// finds rows stored with either.
        /// </summary>
        public virtual dbTITANIUM.ContactsDataTable _GetByFkId_TypeId(long FK_ID, string FK_ID2, short Type_ID) => GetData<dbTITANIUM.ContactsDataTable>(1, FK_ID, FK_ID2, Type_ID);

        public virtual dbTITANIUM.ContactsDataTable _GetByTypeId(short Type_ID) => GetData<dbTITANIUM.ContactsDataTable>(2, Type_ID);

        /// <summary>
        /// ORDER BY Type_ID puts the clinic's contacts (type 1) before the convention's contacts
        /// (type 11).
        /// </summary>
        public virtual dbTITANIUM.ContactsDataTable _GetDataTo_FactConvencaoGetLotesFinal(string Clinic_ID, string Convencao, string Natureza) => GetData<dbTITANIUM.ContactsDataTable>(3, Clinic_ID, Convencao);

        /// <summary>
        /// The address fields come first and the three key values come last, matching the order of
        /// the parameters in the UPDATE text.
        /// </summary>
        public virtual int _Update(object FK_ID, object FK_ID2, object Type_ID, object Address, object PostalCode, object Region, object City, object HomePhone, object MobilePhone, object Fax, object Email) =>
            NonQuery(4, Address, PostalCode, Region, City, HomePhone, MobilePhone, Fax, Email, FK_ID, FK_ID2, Type_ID);
    }
}
