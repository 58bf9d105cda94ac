//
// XmlSerializer classes of XSD_SaftPT20131001, written by Mono's xsd /classes from the schema embedded beside
// them (SaftPT2010.SAFTPT103_01.xsd). The ItemChoiceTypeN names follow the numbering of the published schema,
// which ClassSaftPT20131001 uses. Each member it sets is written.
//
namespace XSD_SaftPT20131001 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
    public partial class AuditFile {
        public Header Header { get; set; }
        public AuditFileMasterFiles MasterFiles { get; set; }
        public SourceDocuments SourceDocuments { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
    public enum TaxAccountingBasis {
        C,
        E,
        F,
        I,
        P,
        R,
        S,
        T,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute("CompanyAddress", Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
    public partial class AddressStructurePT {
        public string AddressDetail { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public partial class PaymentTax {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
    public enum TaxType {
        IVA,
        IS,
        NS,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IncludeInSchema=false)]
    public enum ItemChoiceType {
        TaxAmount,
        TaxPercentage,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public partial class PaymentMethod {
        public PaymentMechanism PaymentMechanism { get; set; }
        public decimal PaymentAmount { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PaymentDate { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
    public enum PaymentMechanism {
        CC,
        CD,
        CH,
        CO,
        CS,
        DE,
        LC,
        MB,
        NU,
        OU,
        PR,
        TB,
        TR,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public partial class WithholdingTax {
        public decimal WithholdingTaxAmount { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public partial class Tax {
        public TaxType TaxType { get; set; }
        public string TaxCountryRegion { get; set; }
        public string TaxCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("TaxAmount", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("TaxPercentage", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType1 ItemElementName { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IncludeInSchema=false)]
    public enum ItemChoiceType1 {
        TaxAmount,
        TaxPercentage,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public partial class SpecialRegimes {
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string SelfBillingIndicator { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CashVATSchemeIndicator { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ThirdPartiesBillingIndicator { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute("Address", Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
    public partial class AddressStructure {
        public string AddressDetail { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
    public partial class Product {
        public ProductType ProductType { get; set; }
        public string ProductCode { get; set; }
        public string ProductGroup { get; set; }
        public string ProductDescription { get; set; }
        public string ProductNumberCode { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
    public enum ProductType {
        P,
        S,
        O,
        I,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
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
        public ItemChoiceType2 ItemElementName { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IncludeInSchema=false)]
    public enum ItemChoiceType2 {
        TaxAmount,
        TaxPercentage,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
    public partial class SourceDocuments {
        public SourceDocumentsSalesInvoices SalesInvoices { get; set; }
        public SourceDocumentsPayments Payments { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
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
        public SpecialRegimes SpecialRegimes { get; set; }
        public string SourceID { get; set; }
        public string EACCode { get; set; }
        public System.DateTime SystemEntryDate { get; set; }
        public string TransactionID { get; set; }
        public string CustomerID { get; set; }
        public ShippingPointStructure ShipTo { get; set; }
        public ShippingPointStructure ShipFrom { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Line")]
        public SourceDocumentsSalesInvoicesInvoiceLine[] Line { get; set; }
        public SourceDocumentsSalesInvoicesInvoiceDocumentTotals DocumentTotals { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("WithholdingTax")]
        public WithholdingTax[] WithholdingTax { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public partial class SourceDocumentsSalesInvoicesInvoiceDocumentStatus {
        public InvoiceStatus InvoiceStatus { get; set; }
        public System.DateTime InvoiceStatusDate { get; set; }
        public string SourceID { get; set; }
        public SAFTPTSourceBilling SourceBilling { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
    public enum InvoiceStatus {
        N,
        S,
        A,
        R,
        F,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public enum SAFTPTSourceBilling {
        P,
        I,
        M,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute("ShipFrom", Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
    public partial class ShippingPointStructure {
        public AddressStructure Address { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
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
        public ItemChoiceType5 ItemElementName { get; set; }
        public Tax Tax { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IncludeInSchema=false)]
    public enum ItemChoiceType5 {
        CreditAmount,
        DebitAmount,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public partial class SourceDocumentsSalesInvoicesInvoiceDocumentTotals {
        public decimal TaxPayable { get; set; }
        public decimal NetTotal { get; set; }
        public decimal GrossTotal { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public partial class SourceDocumentsPayments {
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NumberOfEntries { get; set; }
        public decimal TotalDebit { get; set; }
        public decimal TotalCredit { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public SourceDocumentsPaymentsPayment[] Payment { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public partial class SourceDocumentsPaymentsPayment {
        public string PaymentRefNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TransactionDate { get; set; }
        public SAFTPTPaymentType PaymentType { get; set; }
        public SourceDocumentsPaymentsPaymentDocumentStatus DocumentStatus { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("PaymentMethod")]
        public PaymentMethod[] PaymentMethod { get; set; }
        public string SourceID { get; set; }
        public System.DateTime SystemEntryDate { get; set; }
        public string CustomerID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("Line")]
        public SourceDocumentsPaymentsPaymentLine[] Line { get; set; }
        public SourceDocumentsPaymentsPaymentDocumentTotals DocumentTotals { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public enum SAFTPTPaymentType {
        RC,
        RG,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public partial class SourceDocumentsPaymentsPaymentDocumentStatus {
        public PaymentStatus PaymentStatus { get; set; }
        public System.DateTime PaymentStatusDate { get; set; }
        public string SourceID { get; set; }
        public SAFTPTSourcePayment SourcePayment { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IsNullable=false)]
    public enum PaymentStatus {
        N,
        A,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public enum SAFTPTSourcePayment {
        P,
        I,
        M,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public partial class SourceDocumentsPaymentsPaymentLine {
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string LineNumber { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("SourceDocumentID")]
        public SourceDocumentsPaymentsPaymentLineSourceDocumentID[] SourceDocumentID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute("CreditAmount", typeof(decimal))]
        [System.Xml.Serialization.XmlElementAttribute("DebitAmount", typeof(decimal))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public decimal Item { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType9 ItemElementName { get; set; }
        public PaymentTax Tax { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public partial class SourceDocumentsPaymentsPaymentLineSourceDocumentID {
        public string OriginatingON { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime InvoiceDate { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01", IncludeInSchema=false)]
    public enum ItemChoiceType9 {
        CreditAmount,
        DebitAmount,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:PT_1.03_01")]
    public partial class SourceDocumentsPaymentsPaymentDocumentTotals {
        public decimal TaxPayable { get; set; }
        public decimal NetTotal { get; set; }
        public decimal GrossTotal { get; set; }
    }
}
