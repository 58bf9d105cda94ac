//
// XmlSerializer classes of XSD_SaftAO1, written by Mono's xsd /classes from the schema embedded beside
// them (SaftPT2010.SAFTAO1.01_01.xsd). The ItemChoiceTypeN names follow the numbering of the published schema,
// which ClassSaftAO1 uses. Each member it sets is written (the movement times only once set).
//
namespace XSD_SaftAO1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01", IsNullable=false)]
    public partial class AuditFile {
        public Header Header { get; set; }
        public AuditFileMasterFiles MasterFiles { get; set; }
        public SourceDocuments SourceDocuments { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01", IsNullable=false)]
    public partial class Header {
        public string AuditFileVersion { get; set; }
        public string CompanyID { get; set; }
        public string TaxRegistrationNumber { get; set; }
        public TaxAccountingBasis TaxAccountingBasis { get; set; }
        public string CompanyName { get; set; }
        public string BusinessName { get; set; }
        public AddressStructureAO CompanyAddress { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string FiscalYear { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime StartDate { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EndDate { get; set; }
        public HeaderCurrencyCode CurrencyCode { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DateCreated { get; set; }
        public string TaxEntity { get; set; }
        public string ProductCompanyTaxID { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string SoftwareValidationNumber { get; set; }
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01", IsNullable=false)]
    public enum TaxAccountingBasis {
        A,
        C,
        F,
        I,
        P,
        Q,
        R,
        S,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    [System.Xml.Serialization.XmlRootAttribute("CompanyAddress", Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01", IsNullable=false)]
    public partial class AddressStructureAO {
        public string AddressDetail { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    public partial class PaymentTax {
        public TaxType TaxType { get; set; }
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01", IsNullable=false)]
    public enum TaxType {
        IVA,
        IS,
        NS,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    public partial class PaymentMethod {
        public PaymentMechanism PaymentMechanism { get; set; }
        public decimal PaymentAmount { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime PaymentDate { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    public partial class Tax {
        public TaxType TaxType { get; set; }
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    public partial class SupplierAddressStructure {
        public string BuildingNumber { get; set; }
        public string StreetName { get; set; }
        public string AddressDetail { get; set; }
        public string City { get; set; }
        public string PostalCode { get; set; }
        public string Province { get; set; }
        public string Country { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    public partial class AuditFileMasterFiles {
        [System.Xml.Serialization.XmlArrayItemAttribute("Account", typeof(GeneralLedgerAccountsAccount), IsNullable=false)]
        public GeneralLedgerAccountsAccount[] GeneralLedgerAccounts { get; set; }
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    public partial class GeneralLedgerAccountsAccount {
        public string AccountID { get; set; }
        public string AccountDescription { get; set; }
        public decimal OpeningDebitBalance { get; set; }
        public decimal OpeningCreditBalance { get; set; }
        public decimal ClosingDebitBalance { get; set; }
        public decimal ClosingCreditBalance { get; set; }
        public GroupingCategory GroupingCategory { get; set; }
        public string GroupingCode { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01", IsNullable=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    [System.Xml.Serialization.XmlRootAttribute("Address", Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01", IsNullable=false)]
    public partial class AddressStructure {
        public string AddressDetail { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01", IsNullable=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01", IsNullable=false)]
    public partial class Product {
        public ProductType ProductType { get; set; }
        public string ProductCode { get; set; }
        public string ProductGroup { get; set; }
        public string ProductDescription { get; set; }
        public string ProductNumberCode { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01", IsNullable=false)]
    public enum ProductType {
        P,
        S,
        O,
        E,
        I,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01", IsNullable=false)]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01", IsNullable=false)]
    public partial class SourceDocuments {
        public SourceDocumentsSalesInvoices SalesInvoices { get; set; }
        public SourceDocumentsPayments Payments { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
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
        public System.DateTime MovementEndTime { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MovementEndTimeSpecified { get { return MovementEndTime != default(System.DateTime); } set { } }
        public System.DateTime MovementStartTime { get; set; }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MovementStartTimeSpecified { get { return MovementStartTime != default(System.DateTime); } set { } }
        [System.Xml.Serialization.XmlElementAttribute("Line")]
        public SourceDocumentsSalesInvoicesInvoiceLine[] Line { get; set; }
        public SourceDocumentsSalesInvoicesInvoiceDocumentTotals DocumentTotals { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    public partial class SourceDocumentsSalesInvoicesInvoiceDocumentStatus {
        public InvoiceStatus InvoiceStatus { get; set; }
        public System.DateTime InvoiceStatusDate { get; set; }
        public string SourceID { get; set; }
        public SAFTAOSourceBilling SourceBilling { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    public enum SAFTAOSourceBilling {
        P,
        I,
        M,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    [System.Xml.Serialization.XmlRootAttribute("ShipFrom", Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01", IsNullable=false)]
    public partial class ShippingPointStructure {
        public AddressStructure Address { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    public partial class SourceDocumentsSalesInvoicesInvoiceDocumentTotals {
        public decimal TaxPayable { get; set; }
        public decimal NetTotal { get; set; }
        public decimal GrossTotal { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    public partial class SourceDocumentsPaymentsPayment {
        public string PaymentRefNo { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TransactionDate { get; set; }
        public SAFTAOPaymentType PaymentType { get; set; }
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    public enum SAFTAOPaymentType {
        RC,
        RG,
        AR,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    public partial class SourceDocumentsPaymentsPaymentDocumentStatus {
        public PaymentStatus PaymentStatus { get; set; }
        public System.DateTime PaymentStatusDate { get; set; }
        public string SourceID { get; set; }
        public SAFTAOSourcePayment SourcePayment { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01", IsNullable=false)]
    public enum PaymentStatus {
        N,
        A,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    public enum SAFTAOSourcePayment {
        P,
        I,
        M,
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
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
        public ItemChoiceType8 ItemElementName { get; set; }
        public PaymentTax Tax { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    public partial class SourceDocumentsPaymentsPaymentLineSourceDocumentID {
        public string OriginatingON { get; set; }
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime InvoiceDate { get; set; }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:OECD:StandardAuditFile-Tax:AO_1.01_01")]
    public partial class SourceDocumentsPaymentsPaymentDocumentTotals {
        public decimal TaxPayable { get; set; }
        public decimal NetTotal { get; set; }
        public decimal GrossTotal { get; set; }
    }
}
