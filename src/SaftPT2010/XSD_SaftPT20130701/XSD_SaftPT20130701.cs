//
// XmlSerializer classes of XSD_SaftPT20130701, written by Mono's xsd /classes from the schema embedded beside
// them (SaftPT2010.SAFTPT1_02_01.xsd). The ItemChoiceTypeN names follow the numbering of the published schema,
// which ClassSaftPT20130701 uses. Each member it sets is written.
//
namespace XSD_SaftPT20130701 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public partial class AuditFile {
        public Header Header { get; set; }
        public AuditFileMasterFiles MasterFiles { get; set; }
        public SourceDocuments SourceDocuments { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public partial class Header {
        public string AuditFileVersion { get; set; }
        public string CompanyID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string TaxRegistrationNumber { get; set; }
        public TaxAccountingBasis TaxAccountingBasis { get; set; }
        public string CompanyName { get; set; }
        public string BusinessName { get; set; }
        public AddressStructurePT CompanyAddress { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string FiscalYear { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime StartDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EndDate { get; set; }
        public string CurrencyCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateCreated { get; set; }
        public string TaxEntity { get; set; }
        public string ProductCompanyTaxID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string SoftwareCertificateNumber { get; set; }
        public string ProductID { get; set; }
        public string ProductVersion { get; set; }
        public string HeaderComment { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public enum TaxAccountingBasis {
        C,
        F,
        I,
        S,
        E,
        P,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute("CompanyAddress", Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public partial class AddressStructurePT {
        public string AddressDetail { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    public partial class Tax {
        public TaxType TaxType { get; set; }
        public string TaxCountryRegion { get; set; }
        public string TaxCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("TaxAmount", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("TaxPercentage", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public enum TaxType {
        IVA,
        IS,
        NS,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IncludeInSchema=false)]
    public enum ItemChoiceType {
        TaxAmount,
        TaxPercentage,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    public partial class SupplierAddressStructure {
        public string BuildingNumber { get; set; }
        public string StreetName { get; set; }
        public string AddressDetail { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string Region { get; set; }
        public string Country { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    public partial class AuditFileMasterFiles {
        [System.Xml.Serialization.XmlElementAttribute("GeneralLedger")]
        public GeneralLedger[] GeneralLedger { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Customer")]
        public Customer[] Customer { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Supplier")]
        public Supplier[] Supplier { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Product")]
        public Product[] Product { get; set; }
        [System.Xml.Serialization.XmlArrayItemAttribute("TaxTableEntry", IsNullable=false)]
        public TaxTableEntry[] TaxTable { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public partial class GeneralLedger {
        public string AccountID { get; set; }
        public string AccountDescription { get; set; }
        public decimal OpeningDebitBalance { get; set; }
        public decimal OpeningCreditBalance { get; set; }
        public decimal ClosingDebitBalance { get; set; }
        public decimal ClosingCreditBalance { get; set; }
        public GroupingCategory GroupingCategory { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public enum GroupingCategory {
        GR,
        GA,
        GM,
        AR,
        AA,
        AM,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public partial class Customer {
        public string CustomerID { get; set; }
        public string AccountID { get; set; }
        public string CustomerTaxID { get; set; }
        public string CompanyName { get; set; }
        public string Contact { get; set; }
        public AddressStructure BillingAddress { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("ShipToAddress")]
        public AddressStructure[] ShipToAddress { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SelfBillingIndicator { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute("Address", Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public partial class AddressStructure {
        public string AddressDetail { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public partial class Supplier {
        public string SupplierID { get; set; }
        public string AccountID { get; set; }
        public string SupplierTaxID { get; set; }
        public string CompanyName { get; set; }
        public string Contact { get; set; }
        public SupplierAddressStructure BillingAddress { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("ShipFromAddress")]
        public SupplierAddressStructure[] ShipFromAddress { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Website { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SelfBillingIndicator { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public partial class Product {
        public ProductType ProductType { get; set; }
        public string ProductCode { get; set; }
        public string ProductGroup { get; set; }
        public string ProductDescription { get; set; }
        public string ProductNumberCode { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public enum ProductType {
        P,
        S,
        O,
        I,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public partial class TaxTableEntry {
        public TaxType TaxType { get; set; }
        public string TaxCountryRegion { get; set; }
        public string TaxCode { get; set; }
        public string Description { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TaxExpirationDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("TaxAmount", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("TaxPercentage", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        TaxAmount,
        TaxPercentage,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public partial class SourceDocuments {
        public SourceDocumentsSalesInvoices SalesInvoices { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    public partial class SourceDocumentsSalesInvoices {
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfEntries { get; set; }
        public decimal TotalDebit { get; set; }
        public decimal TotalCredit { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Invoice")]
        public SourceDocumentsSalesInvoicesInvoice[] Invoice { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    public partial class SourceDocumentsSalesInvoicesInvoice {
        public string InvoiceNo { get; set; }
        public SourceDocumentsSalesInvoicesInvoiceDocumentStatus DocumentStatus { get; set; }
        public string Hash { get; set; }
        public string HashControl { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Period { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime InvoiceDate { get; set; }
        public InvoiceType InvoiceType { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SelfBillingIndicator { get; set; }
        public string SourceID { get; set; }
        public System.DateTime SystemEntryDate { get; set; }
        public string TransactionID { get; set; }
        public string CustomerID { get; set; }
        public ShippingPointStructure ShipTo { get; set; }
        public ShippingPointStructure ShipFrom { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Line")]
        public SourceDocumentsSalesInvoicesInvoiceLine[] Line { get; set; }
        public SourceDocumentsSalesInvoicesInvoiceDocumentTotals DocumentTotals { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    public partial class SourceDocumentsSalesInvoicesInvoiceDocumentStatus {
        public InvoiceStatus InvoiceStatus { get; set; }
        public System.DateTime InvoiceStatusDate { get; set; }
        public string SourceID { get; set; }
        public SourceBilling SourceBilling { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public enum InvoiceStatus {
        N,
        S,
        A,
        R,
        F,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public enum SourceBilling {
        P,
        I,
        M,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public enum InvoiceType {
        FT,
        FS,
        FR,
        ND,
        NC,
        VD,
        TV,
        TD,
        AA,
        DA,
        RP,
        RE,
        CS,
        LD,
        RA,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    [System.Xml.Serialization.XmlRootAttribute("ShipFrom", Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IsNullable=false)]
    public partial class ShippingPointStructure {
        public AddressStructure Address { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    public partial class SourceDocumentsSalesInvoicesInvoiceLine {
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LineNumber { get; set; }
        public string ProductCode { get; set; }
        public string ProductDescription { get; set; }
        public decimal Quantity { get; set; }
        public string UnitOfMeasure { get; set; }
        public decimal UnitPrice { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TaxPointDate { get; set; }
        public string Description { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("CreditAmount", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("DebitAmount", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType4 ItemElementName { get; set; }
        public Tax Tax { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01", IncludeInSchema=false)]
    public enum ItemChoiceType4 {
        CreditAmount,
        DebitAmount,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.02_01")]
    public partial class SourceDocumentsSalesInvoicesInvoiceDocumentTotals {
        public decimal TaxPayable { get; set; }
        public decimal NetTotal { get; set; }
        public decimal GrossTotal { get; set; }
    }
}
