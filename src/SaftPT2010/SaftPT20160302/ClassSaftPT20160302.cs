/*
 * Builds a SAF-T audit file in memory and writes it as Windows-1252 XML, either to a file or to a
 * MemoryStream, then checks the output against an embedded XSD. Callers first fill the header, tax
 * table, customers, products, invoices and payments through the add methods. Each add method
 * appends to a private list, and the invoice and payment methods also add to class-wide debit and
 * credit sums. Either save overload then copies every list into one AuditFile, serializes it, and
 * reloads the output to validate it. If the schema reports anything, the save throws with the
 * collected messages. The static hash helpers build the semicolon-joined string for a document and
 * sign it with an RSA key given as XML.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Globalization;
using System.Threading;
using System.Security.Cryptography;

namespace SaftPT20160302
{
    public class ClassSaftPT20160302
    {
        #region private properties

        /// <summary>
        /// Stays null until addHeader runs, and createAuditFile copies whatever is here, so saving
        /// before addHeader writes a null header.
        /// </summary>
        private XSD_SaftPT20160302.Header saftHeader = null;
        /// <summary>
        /// One instance is reused by every save, and createAuditFile overwrites its Customer,
        /// Product and TaxTable arrays each time.
        /// </summary>
        private XSD_SaftPT20160302.AuditFileMasterFiles saftMasterFiles = new XSD_SaftPT20160302.AuditFileMasterFiles();

        //TaxTable
        private List<XSD_SaftPT20160302.TaxTableEntry> listTaxTableEntry = new List<XSD_SaftPT20160302.TaxTableEntry>();

        //Customer
        private List<XSD_SaftPT20160302.Customer> listCustomer = new List<XSD_SaftPT20160302.Customer>();

        //Product
        private List<XSD_SaftPT20160302.Product> listProduct = new List<XSD_SaftPT20160302.Product>();

        //SourceDocuments (Invoice)
        private List<XSD_SaftPT20160302.SourceDocumentsSalesInvoicesInvoice> listSourceDocumentsSalesInvoicesInvoice = new List<XSD_SaftPT20160302.SourceDocumentsSalesInvoicesInvoice>();
        /// <summary>
        /// Running sums of invoice line amounts, split by whether a line holds a debit or a credit.
        /// Only invoices with status N or S add to them, and nothing resets them, so each save
        /// reports the sum over every addInvoice since construction.
        /// </summary>
        private decimal totalDebit = 0;
        private decimal totalCredit = 0;

        //SourceDocuments (Payment)
        private List<XSD_SaftPT20160302.SourceDocumentsPaymentsPayment> listSourceDocumentsPaymentsPayment = new List<XSD_SaftPT20160302.SourceDocumentsPaymentsPayment>();
        /// <summary>
        /// Running sums for payment lines, fed only by payments with status N and never reset.
        /// </summary>
        private decimal totalPaymentDebit = 0;
        private decimal totalPaymentCredit = 0;

        //Xml Validator
        private string errorMessage = string.Empty; //mensagem de erro da Xml Validation

        /// <summary>
        /// Tells saveFile and xmlValidator whether their object argument is a path string or a
        /// MemoryStream.
        /// </summary>
        private enum typeDestination { File, MemoryStream };

        #endregion

        #region public methods

        //Header methods
        public void addHeader(
            string companyID, string taxRegistrationNumber, XSD_SaftPT20160302.TaxAccountingBasis taxAccountingBasis, string companyName, string businessName,
            XSD_SaftPT20160302.AddressStructurePT addressStructurePT,
            string fiscalYear, DateTime startDate, DateTime endDate, string taxEntity, string productCompanyTaxID,
            string softwareCertificateNumber, string productID, string productVersion, string headerComment, string telephone, string fax, string email,
            string website)
        {
            // Any exception is shown in an error box and swallowed, so the caller gets no signal
            // and the header may be left partly filled; the other add methods handle errors the
            // same way and then skip appending their item.
            try
            {
                //header
                this.saftHeader = new XSD_SaftPT20160302.Header();

                // Version and currency are fixed here rather than passed in; the version matches
                // the embedded schema resource loaded by xmlValidator.
                this.saftHeader.AuditFileVersion = "1.04_01";

                this.saftHeader.CompanyID = companyID;
                this.saftHeader.TaxRegistrationNumber = taxRegistrationNumber;
                this.saftHeader.TaxAccountingBasis = taxAccountingBasis;
                this.saftHeader.CompanyName = companyName;
                this.saftHeader.BusinessName = businessName;
                this.saftHeader.CompanyAddress = addressStructurePT;
                this.saftHeader.FiscalYear = fiscalYear;
                // Rebuilding from year, month and day drops the time of day, so 2016-03-02 14:30
                // becomes midnight of that date; EndDate is treated the same way.
                this.saftHeader.StartDate = new System.DateTime(startDate.Year, startDate.Month, startDate.Day);
                this.saftHeader.EndDate = new System.DateTime(endDate.Year, endDate.Month, endDate.Day);
                this.saftHeader.CurrencyCode = "EUR";
                // Taken from the local clock when addHeader is called, not when the file is saved.
                this.saftHeader.DateCreated = DateTime.Now;
                this.saftHeader.TaxEntity = taxEntity;
                this.saftHeader.ProductCompanyTaxID = productCompanyTaxID;
                this.saftHeader.SoftwareCertificateNumber = softwareCertificateNumber;
                this.saftHeader.ProductID = productID;
                this.saftHeader.ProductVersion = productVersion;
                this.saftHeader.HeaderComment = headerComment;
                this.saftHeader.Telephone = telephone;
                this.saftHeader.Fax = fax;
                this.saftHeader.Email = email;
                this.saftHeader.Website = website;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: Header"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Master Files - TaxTable - objecto
        public void addTaxTableEntry(XSD_SaftPT20160302.TaxType taxType, string taxCountryRegion, string taxCode, string description, DateTime taxExpirationDate, XSD_SaftPT20160302.ItemChoiceType2 itemChoiceType, decimal item)
        {
            try
            {
                //taxTableEntry
                XSD_SaftPT20160302.TaxTableEntry taxTableEntry = new XSD_SaftPT20160302.TaxTableEntry();

                taxTableEntry.TaxType = taxType;
                taxTableEntry.TaxCountryRegion = taxCountryRegion;
                taxTableEntry.TaxCode = taxCode;
                taxTableEntry.Description = description;
                taxTableEntry.TaxExpirationDate = taxExpirationDate;
                // Says which choice element the decimal in Item is serialized as.
                taxTableEntry.ItemElementName = itemChoiceType;
                taxTableEntry.Item = item;

                listTaxTableEntry.Add(taxTableEntry);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: TaxTableEntry"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Master Files - Customer - objecto
        public void addCustomer(string customerID, string accountID, string customerTaxID, string companyName, string contact,
             XSD_SaftPT20160302.AddressStructure billingAddress, XSD_SaftPT20160302.AddressStructure shipToAddress, string telephone, string fax, string email, string website, string selfBillingIndicator)
        {
            try
            {
                //customer
                XSD_SaftPT20160302.Customer customer = new XSD_SaftPT20160302.Customer();

                customer.CustomerID = customerID;
                customer.AccountID = accountID;
                customer.CustomerTaxID = customerTaxID;
                customer.CompanyName = companyName;
                customer.Contact = contact;
                customer.BillingAddress = billingAddress;
                // The parameter carries a single ship-to address, so it is wrapped in a
                // one-element array.
                customer.ShipToAddress = new XSD_SaftPT20160302.AddressStructure[1];
                customer.ShipToAddress[0] = shipToAddress;
                customer.Telephone = telephone;
                customer.Fax = fax;
                customer.Email = email;
                customer.Website = website;
                customer.SelfBillingIndicator = selfBillingIndicator;

                listCustomer.Add(customer);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: Customer"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Master Files - Product - objecto
        public void addProduct(XSD_SaftPT20160302.ProductType productType, string productCode, string productGroup, string productDescription, string productNumberCode)
        {
            try
            {
                //product
                XSD_SaftPT20160302.Product product = new XSD_SaftPT20160302.Product();

                product.ProductType = productType;
                product.ProductCode = productCode;
                product.ProductGroup = productGroup;
                product.ProductDescription = productDescription;
                product.ProductNumberCode = productNumberCode;

                listProduct.Add(product);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: Product"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Source Documents - Invoice - objecto
        public void addInvoice(
            string invoiceNo, string ATCUD, XSD_SaftPT20160302.SourceDocumentsSalesInvoicesInvoiceDocumentStatus documentStatus, string hash, string hashControl, string period, DateTime invoiceDate, XSD_SaftPT20160302.InvoiceType invoiceType, string selfBillingIndicator, string cashVATSchemeIndicator,
            string thirdPartiesBillingIndicator, string sourceID, string codeCAE, DateTime systemEntryDate, string transactionID, string customerID, XSD_SaftPT20160302.ShippingPointStructure shipTo,
            XSD_SaftPT20160302.ShippingPointStructure shipFrom, List<XSD_SaftPT20160302.SourceDocumentsSalesInvoicesInvoiceLine> listSourceDocumentsSalesInvoicesInvoiceLine, XSD_SaftPT20160302.WithholdingTax withholdingTax)
        {
            try
            {
                // Sets pt-PT on the calling thread, and it stays in effect after this method
                // returns. The Convert.ToDateTime below parses with this culture, and ':' in the
                // format is the culture's time separator.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-PT", false);

                //invoice
                XSD_SaftPT20160302.SourceDocumentsSalesInvoicesInvoice invoice = new XSD_SaftPT20160302.SourceDocumentsSalesInvoicesInvoice();

                invoice.InvoiceNo = invoiceNo;
                invoice.ATCUD = ATCUD;
                invoice.DocumentStatus = documentStatus;
                invoice.Hash = hash;
                invoice.HashControl = hashControl;
                invoice.Period = period;
                invoice.InvoiceDate = invoiceDate;
                invoice.InvoiceType = invoiceType;
                invoice.SpecialRegimes = new XSD_SaftPT20160302.SpecialRegimes();
                invoice.SpecialRegimes.SelfBillingIndicator = selfBillingIndicator;
                invoice.SpecialRegimes.CashVATSchemeIndicator = cashVATSchemeIndicator;
                invoice.SpecialRegimes.ThirdPartiesBillingIndicator = thirdPartiesBillingIndicator;
                invoice.SourceID = sourceID;
                // A null or empty code leaves EACCode unset, so no element is written for it.
                if (!string.IsNullOrEmpty(codeCAE))
                    invoice.EACCode = codeCAE;
                // Formatting to whole seconds and parsing back drops fractions of a second, so
                // 10:15:30.750 becomes 10:15:30, the same precision getStringToEncode uses.
                invoice.SystemEntryDate = Convert.ToDateTime(systemEntryDate.ToString("yyyy-MM-ddTHH:mm:ss"));
                invoice.TransactionID = transactionID;
                invoice.CustomerID = customerID;
                invoice.ShipTo = shipTo;
                invoice.ShipFrom = shipFrom;
                // The array holds the list's line references as they are at this moment. Lines
                // added to the caller's list afterwards do not reach the invoice, and a null list
                // throws into the catch below.
                invoice.Line = listSourceDocumentsSalesInvoicesInvoiceLine.ToArray();

                // When DocumentTotals is null, net, tax and gross totals are derived from the
                // lines here.
                if (invoice.DocumentTotals == null)
                {
                    decimal taxPayable = 0;
                    decimal netTotal = 0;
                    foreach (var item in listSourceDocumentsSalesInvoicesInvoiceLine)
                    {
                        // Only status N or S counts toward the class-wide debit and credit sums;
                        // invoices with other statuses still get their own document totals below.
                        if (invoice.DocumentStatus.InvoiceStatus.Equals(XSD_SaftPT20160302.InvoiceStatus.N) || invoice.DocumentStatus.InvoiceStatus.Equals(XSD_SaftPT20160302.InvoiceStatus.S))
                        {
                            if (item.ItemElementName == XSD_SaftPT20160302.ItemChoiceType4.DebitAmount)
                                totalDebit += item.Item;
                            else
                                totalCredit += item.Item;
                        }

                        // The net total adds every line amount, whether the line is a debit or a
                        // credit.
                        netTotal = netTotal + item.Item;
                        if (item.Tax != null)
                        {
                            // A percentage is applied to the line amount without per-line
                            // rounding, so 10.05 at 23 percent adds 2.3115 to taxPayable.
                            if (item.Tax.ItemElementName == XSD_SaftPT20160302.ItemChoiceType1.TaxPercentage)
                                taxPayable = taxPayable + (item.Item * (item.Tax.Item / 100));
                            else if (item.Tax.ItemElementName == XSD_SaftPT20160302.ItemChoiceType1.TaxAmount)
                                taxPayable = taxPayable + item.Tax.Item;
                            else
                                taxPayable = taxPayable + item.Item;
                        }
                    }
                    invoice.DocumentTotals = new XSD_SaftPT20160302.SourceDocumentsSalesInvoicesInvoiceDocumentTotals();
                    invoice.DocumentTotals.TaxPayable = taxPayable;
                    invoice.DocumentTotals.NetTotal = netTotal;
                    // Only the gross total is rounded, with halves going away from zero. For
                    // example, net 100.00 plus tax 23.005 gives a GrossTotal of 123.01, while
                    // TaxPayable keeps 23.005.
                    invoice.DocumentTotals.GrossTotal = Math.Round(netTotal + taxPayable, 2, MidpointRounding.AwayFromZero);
                }

                //If withholdingTax is disabled pass null value to ignore this tag
                if (withholdingTax != null)
                {
                    // A null withholdingTax leaves the element out; otherwise the argument becomes
                    // the array's single entry.
                    invoice.WithholdingTax = new XSD_SaftPT20160302.WithholdingTax[1];
                    invoice.WithholdingTax[0] = new XSD_SaftPT20160302.WithholdingTax();
                    invoice.WithholdingTax[0] = withholdingTax;
                }

                // The invoice is appended only if every step above succeeded; the debit and credit
                // sums may already have been increased before a later failure.
                listSourceDocumentsSalesInvoicesInvoice.Add(invoice);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: Invoice"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        //Source Documents - Payment - objecto
        public void addPayment(string paymentRefNo, string ATCUD, DateTime paymentDate, XSD_SaftPT20160302.SAFTPTPaymentType paymentType, XSD_SaftPT20160302.SourceDocumentsPaymentsPaymentDocumentStatus documentStatus, List<XSD_SaftPT20160302.PaymentMethod> listPaymentMethod,
            string sourceID, DateTime systemEntryDate, string customerID, List<XSD_SaftPT20160302.SourceDocumentsPaymentsPaymentLine> listSourceDocumentsPaymentsPaymentLine)
        {
            try
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-PT", false);

                //payment
                XSD_SaftPT20160302.SourceDocumentsPaymentsPayment payment = new XSD_SaftPT20160302.SourceDocumentsPaymentsPayment();

                payment.PaymentRefNo = paymentRefNo;
                payment.ATCUD = ATCUD;
                payment.TransactionDate = paymentDate;
                payment.PaymentType = paymentType;
                payment.DocumentStatus = documentStatus;
                // A null payment-method or line list makes ToArray throw, which the catch reports,
                // and no payment is added.
                payment.PaymentMethod = listPaymentMethod.ToArray();
                payment.SourceID = sourceID;
                // Truncated to whole seconds in the same way as the invoice SystemEntryDate.
                payment.SystemEntryDate = Convert.ToDateTime(systemEntryDate.ToString("yyyy-MM-ddTHH:mm:ss"));
                payment.CustomerID = customerID;
                payment.Line = listSourceDocumentsPaymentsPaymentLine.ToArray();

                if (payment.DocumentTotals == null)
                {
                    decimal taxPayable = 0;
                    decimal netTotal = 0;
                    foreach (var item in listSourceDocumentsPaymentsPaymentLine)
                    {
                        // Only status N feeds the payment debit and credit sums.
                        if (payment.DocumentStatus.PaymentStatus.Equals(XSD_SaftPT20160302.PaymentStatus.N))
                        {
                            if (item.ItemElementName == XSD_SaftPT20160302.ItemChoiceType8.DebitAmount)
                                totalPaymentDebit += item.Item;
                            else
                                totalPaymentCredit += item.Item;
                        }

                        netTotal = netTotal + item.Item;
                        if (item.Tax != null)
                        {
                            // Unlike invoices, each percentage-based line tax is rounded to two
                            // decimals with Math.Round's default to-even rule. For example, 10.05
                            // at 23 percent gives 2.3115, which rounds to 2.31, and a tax of 0.125
                            // would round to 0.12.
                            if (item.Tax.ItemElementName == XSD_SaftPT20160302.ItemChoiceType.TaxPercentage)
                                taxPayable = taxPayable + Math.Round(item.Item * (item.Tax.Item / 100), 2);
                            else if (item.Tax.ItemElementName == XSD_SaftPT20160302.ItemChoiceType.TaxAmount)
                                taxPayable = taxPayable + item.Tax.Item;
                            else
                                taxPayable = taxPayable + item.Item;
                        }
                    }
                    payment.DocumentTotals = new XSD_SaftPT20160302.SourceDocumentsPaymentsPaymentDocumentTotals();
                    payment.DocumentTotals.TaxPayable = taxPayable;
                    payment.DocumentTotals.NetTotal = netTotal;
                    // Rounded half away from zero, as for invoices, on top of the already-rounded
                    // per-line taxes.
                    payment.DocumentTotals.GrossTotal = Math.Round(netTotal + taxPayable, 2, MidpointRounding.AwayFromZero);
                }

                listSourceDocumentsPaymentsPayment.Add(payment);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: Payment"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns a stream positioned at 0 that holds the serialized XML. Serialization and
        /// validation exceptions reach the caller instead of being swallowed.
        /// </summary>
        public MemoryStream saveSaftPT20160302()
        {
            MemoryStream mStream = new MemoryStream();

            this.saveFile(mStream, ClassSaftPT20160302.typeDestination.MemoryStream);

            return mStream;
        }

        /// <summary>
        /// Overwrites any existing file at destinationPath and then validates it by reading it
        /// back; the file stays on disk even when validation throws.
        /// </summary>
        public void saveSaftPT20160302(string destinationPath)
        {
            this.saveFile(destinationPath, ClassSaftPT20160302.typeDestination.File);
        }
        #endregion

        #region private methods

        private void saveFile(object file, ClassSaftPT20160302.typeDestination type)
        {
            try
            {
                //audit file
                XSD_SaftPT20160302.AuditFile saftAuditFile = createAuditFile();

                //serialize and save
                XmlSerializer xs = new XmlSerializer(typeof(XSD_SaftPT20160302.AuditFile));

                StreamWriter objStreamWriter = null;

                switch (type)
                {
                    case ClassSaftPT20160302.typeDestination.File:
                        // Append is false, so an existing file is truncated. Closing the writer
                        // completes the file before xmlValidator reloads it from the path.
                        objStreamWriter = new StreamWriter((string)file, false, Encoding.GetEncoding("Windows-1252"));
                        xs.Serialize(objStreamWriter, saftAuditFile);
                        objStreamWriter.Close();
                        break;

                    case ClassSaftPT20160302.typeDestination.MemoryStream:
                        // This writer is not closed, so the MemoryStream stays open for the
                        // caller. Resetting Position lets the validator load from the first byte.
                        objStreamWriter = new StreamWriter((MemoryStream)file, Encoding.GetEncoding("Windows-1252"));
                        xs.Serialize(objStreamWriter, saftAuditFile);
                        ((MemoryStream)file).Position = 0;
                        break;

                    default:
                        // Do nothing
                        break;
                }

                //xml validation
                this.xmlValidator(file, type);
            }
            catch
            {

                throw;
            }
        }
    
        //SAFT audit file
        private XSD_SaftPT20160302.AuditFile createAuditFile()
        {
            try
            {
                //---SAFT audit file
                XSD_SaftPT20160302.AuditFile saftAuditFile = new XSD_SaftPT20160302.AuditFile();

                //---Header
                saftAuditFile.Header = saftHeader;

                //---Master Files
                saftMasterFiles.Customer = listCustomer.ToArray();
                saftMasterFiles.Product = listProduct.ToArray();
                saftMasterFiles.TaxTable = listTaxTableEntry.ToArray();

                saftAuditFile.MasterFiles = saftMasterFiles;

                //---SourceDocuments
                XSD_SaftPT20160302.SourceDocuments sourceDocuments = new XSD_SaftPT20160302.SourceDocuments();

                //-----SourceDocuments - Sales Invoice
                XSD_SaftPT20160302.SourceDocumentsSalesInvoices sourceDocumentsSalesInvoice = new XSD_SaftPT20160302.SourceDocumentsSalesInvoices();
                // Counts every invoice added, including those whose status kept them out of
                // TotalDebit and TotalCredit.
                sourceDocumentsSalesInvoice.NumberOfEntries = listSourceDocumentsSalesInvoicesInvoice.Count.ToString();
                sourceDocumentsSalesInvoice.TotalCredit = totalCredit;
                sourceDocumentsSalesInvoice.TotalDebit = totalDebit;
                sourceDocumentsSalesInvoice.Invoice = listSourceDocumentsSalesInvoicesInvoice.ToArray();

                sourceDocuments.SalesInvoices = sourceDocumentsSalesInvoice;

                //-----SourceDocuments - Payments
                XSD_SaftPT20160302.SourceDocumentsPayments sourceDocumentsPayments = new XSD_SaftPT20160302.SourceDocumentsPayments();
                // Counts every payment, while the two totals below include only status-N payments.
                sourceDocumentsPayments.NumberOfEntries = listSourceDocumentsPaymentsPayment.Count.ToString();
                sourceDocumentsPayments.TotalCredit = totalPaymentCredit;
                sourceDocumentsPayments.TotalDebit = totalPaymentDebit;
                sourceDocumentsPayments.Payment = listSourceDocumentsPaymentsPayment.ToArray();

                sourceDocuments.Payments = sourceDocumentsPayments;

                //Set SourceDocuments tag to sales information
                saftAuditFile.SourceDocuments = sourceDocuments;

                return saftAuditFile;
            }
            catch
            {

                throw;
            }
        }

        private void xmlValidator(object file, ClassSaftPT20160302.typeDestination type)
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // The schema is read from an embedded resource. If the name does not match, the
                // stream is null and XmlReader.Create throws.
                Stream schemaStream = assembly.GetManifestResourceStream("SaftPT2010.SAFTPT1_04_01.xsd");

                XmlReader schemaStreamXmlReader = XmlReader.Create(schemaStream);

                //xmlValidate
                XmlReaderSettings xmlReaderSettings = new XmlReaderSettings();
                // A null target namespace makes the schema set use the namespace declared inside
                // the XSD itself.
                xmlReaderSettings.Schemas.Add(null, schemaStreamXmlReader);
                xmlReaderSettings.ValidationEventHandler += settings_ValidationEventHandler;
                xmlReaderSettings.ValidationType = ValidationType.Schema;

                XmlDocument xmlDocument = new XmlDocument();
                // With no resolver, Load does not fetch external resources the XML might
                // reference.
                xmlDocument.XmlResolver = null;
                switch (type)
                {
                    case ClassSaftPT20160302.typeDestination.File:
                        xmlDocument.Load((string)file);
                        break;
                    case ClassSaftPT20160302.typeDestination.MemoryStream:
                        // Position is reset after loading so that the caller of the MemoryStream
                        // overload receives the stream from the start.
                        xmlDocument.Load((MemoryStream)file);
                        ((MemoryStream)file).Position = 0;
                        break;
                    default:
                        // Do nothing
                        break;
                }

                //Read schema
                XmlReader xmlReader = XmlReader.Create(new StringReader(xmlDocument.InnerXml), xmlReaderSettings);
                this.errorMessage = string.Empty;
                while (xmlReader.Read()) { }

                // errorMessage is cleared before each validation, so only this save's messages
                // are thrown.
                if (this.errorMessage != string.Empty)
                    throw new Exception(this.errorMessage);
            }
            catch
            {

                throw;
            }
        }

        /// <summary>
        /// Warnings and errors are appended alike, each followed by a blank line, so either kind
        /// makes xmlValidator throw.
        /// </summary>
        private void settings_ValidationEventHandler(object sender, System.Xml.Schema.ValidationEventArgs e)
        {
            this.errorMessage += e.Message + "\n\n";
        }
        #endregion

        #region functions for tag <Hash>

        /// <summary>
        /// Signs the string from getStringToEncode, where hash is the previous document's
        /// signature, and returns the base64 of an RSA signature over a SHA-1 digest of its
        /// Windows-1252 bytes. The key comes from chave as RSA key XML and must include the private
        /// part for SignData to succeed; FromXmlString replaces the 1024-bit key generated by the
        /// constructor.
        /// </summary>
        public static string generateHash(DateTime invoiceDate, DateTime systemEntryDate, string invoiceNo, decimal grossTotal, string hash, string chave)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-PT", false);
            string sHashString = string.Empty;
            using (RSACryptoServiceProvider rsaCryptoServiceProvider = new RSACryptoServiceProvider(1024))
            {
                rsaCryptoServiceProvider.FromXmlString(chave);

                string inputString = getStringToEncode(invoiceDate, systemEntryDate, invoiceNo, grossTotal, hash);
                byte[] dataToEncode = Encoding.GetEncoding("Windows-1252").GetBytes(inputString);

                byte[] bytesSign = rsaCryptoServiceProvider.SignData(dataToEncode, new SHA1CryptoServiceProvider());

                sHashString = Convert.ToBase64String(bytesSign);
            }
            return sHashString;
        }

        /// <summary>
        /// Fields are joined by ';' in this order: date, entry time to the second, number, total,
        /// previous hash. The total uses the invariant culture and two decimals, e.g. 1234.50m and
        /// 1234.5000m give "1234.50". For a first document hash may be empty, which
        /// leaves the string ending in ';'.
        /// </summary>
        public static string getStringToEncode(DateTime invoiceDate, DateTime systemEntryDate, string invoiceNo, decimal grossTotal, string hash)
        {
            // The ':' in the time format is the culture's time separator, so pinning pt-PT keeps
            // the output independent of the caller's culture. The culture stays set on the thread
            // after the call returns.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-PT", false);
            return invoiceDate.ToString("yyyy-MM-dd") + ";" + systemEntryDate.ToString("yyyy-MM-ddTHH:mm:ss") + ";" + invoiceNo + ";" + grossTotal.ToString("F2", CultureInfo.InvariantCulture) + ";" + hash;
        }
        #endregion
    }
}
