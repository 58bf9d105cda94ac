/*
 * Collects SAF-T PT audit data in memory and writes it out as one validated XML audit file.
 * Callers fill the header, the master-file lists and the sales invoices through the add methods;
 * each builds one schema object and appends it, showing a message box instead of throwing when
 * something fails. Saving assembles everything collected into an AuditFile and serializes it as
 * Windows-1252 XML to a path or a MemoryStream. It then reads the output back and checks it
 * against an XSD embedded in the assembly, throwing one exception that lists every schema error.
 * The static helpers build the semicolon-joined text for an invoice and sign it with an RSA key to
 * produce a value for the Hash field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Xml.Schema;
using System.Security.Cryptography;
using System.Threading;
using System.Globalization;
using XSD_SaftPT20130701;


namespace SaftPT20130701
{
    /// <summary>
    /// State lives in the instance between calls: the add methods fill the fields and each save
    /// reads them all. Saving without calling addHeader first leaves the Header null, because
    /// saftHeader starts as null.
    /// </summary>
    public class ClassSaftPT20130701
    {
        // auditFile
        private Header saftHeader = null;
        /// <summary>
        /// Each list only grows. createAuditFile copies the lists with ToArray at save time, so
        /// items added after one save also appear in every later save.
        /// </summary>
        private List<GeneralLedger> listGeneralLedger = new List<GeneralLedger>();
        private List<Supplier> listSupplier = new List<Supplier>();
        /// <summary>
        /// One master-files object is kept for the life of the instance, and createAuditFile
        /// overwrites its five arrays on every save.
        /// </summary>
        private AuditFileMasterFiles saftMasterFiles = new AuditFileMasterFiles();
        private List<TaxTableEntry> listTaxTableEntry = new List<TaxTableEntry>();
        private List<Customer> listCustomer = new List<Customer>();
        private List<Product> listProduct = new List<Product>();
        private List<SourceDocumentsSalesInvoicesInvoice> listSourceDocumentsSalesInvoicesInvoice = new List<SourceDocumentsSalesInvoicesInvoice>();
        /// <summary>
        /// Running sums fed by every addInvoice call. They count only lines of invoices whose
        /// status is N or S, nothing in this class resets them, and createAuditFile copies them
        /// into the SalesInvoices totals.
        /// </summary>
        private decimal totalDebit = 0;
        private decimal totalCredit = 0;

        // controlo erros
        private string errorMessage = String.Empty;

        /// <summary>
        /// Replaces any earlier header. Start and end dates keep only their date part, so
        /// 2013-03-15 14:20 becomes 2013-03-15 00:00. The audit file version and the EUR currency
        /// are fixed, and DateCreated records when this method ran, not when the file is saved.
        /// </summary>
        public void addHeader(string companyID, string taxRegistrationNumber, TaxAccountingBasis taxAccountingBasis, string companyName, string businessName, AddressStructurePT addressStructurePT, string fiscalYear, DateTime startDate, DateTime endDate, string taxEntity,
                              string productCompanyTaxID, string softwareCertificateNumber, string productID, string productVersion, string headerComment, string telephone, string fax, string email, string website)
        {
            // Exceptions are shown in a message box and not rethrown, so the caller continues
            // either way; every add method handles failures the same way.
            try
            {
                // definição do header do ficheiro SAFT
                saftHeader = new Header();

                saftHeader.AuditFileVersion = "1.02_01";
                saftHeader.CompanyID = companyID;
                saftHeader.TaxRegistrationNumber = taxRegistrationNumber;
                saftHeader.TaxAccountingBasis = taxAccountingBasis;
                saftHeader.CompanyName = companyName;
                saftHeader.BusinessName = businessName;
                saftHeader.CompanyAddress = addressStructurePT;
                saftHeader.FiscalYear = fiscalYear;
                saftHeader.StartDate = new DateTime(startDate.Year, startDate.Month, startDate.Day);
                saftHeader.EndDate = new DateTime(endDate.Year, endDate.Month, endDate.Day);
                saftHeader.CurrencyCode = "EUR";
                saftHeader.DateCreated = DateTime.Now;
                saftHeader.TaxEntity = taxEntity;
                saftHeader.ProductCompanyTaxID = productCompanyTaxID;
                saftHeader.SoftwareCertificateNumber = softwareCertificateNumber;
                saftHeader.ProductID = productID;
                saftHeader.ProductVersion = productVersion;
                saftHeader.HeaderComment = headerComment;
                saftHeader.Telephone = telephone;
                saftHeader.Fax = fax;
                saftHeader.Email = email;
                saftHeader.Website = website;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "excepção: Header", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends one ledger account with its opening debit and credit balances. Nothing is
        /// checked or deduplicated, so the same AccountID added twice is written twice.
        /// </summary>
        private void addGeneralLedger(string accountID, string accountDescription, decimal openingDebitBalance, decimal openingCreditBalance)
        {
            try
            {
                GeneralLedger newGeneralLedger = new GeneralLedger();
                newGeneralLedger.AccountID = accountID;
                newGeneralLedger.AccountDescription = accountDescription;
                newGeneralLedger.OpeningDebitBalance = openingDebitBalance;
                newGeneralLedger.OpeningCreditBalance = openingCreditBalance;

                listGeneralLedger.Add(newGeneralLedger);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "excepção: GeneralLedger", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The billing address is always built from its seven parts, even when all of them are
        /// empty. The address parts arrive as separate strings rather than as a ready structure.
        /// </summary>
        private void addSupplier(string supplierID, string accountID, string supplierTaxID, string companyName, string contact,
                                    string billingAddress_buildingNumber, string billingAddress_streetName, string billingAddress_addressDetail, string billingAddress_city,
                                    string billingAddress_postalCode, string billingAddress_region, string billingAddress_country,
                                    string shipFromAddress_buildingNumber, string shipFromAddress_streetName, string shipFromAddress_addressDetail, string shipFromAddress_city,
                                    string shipFromAddress_postalCode, string shipFromAddress_region, string shipFromAddress_country,
                                    string telephone, string fax, string email, string website, string selfBillingIndicator)
        {
            try
            {
                Supplier newSupplier = new Supplier();
                newSupplier.SupplierID = supplierID;
                newSupplier.AccountID = accountID;
                newSupplier.SupplierTaxID = supplierTaxID;
                newSupplier.CompanyName = companyName;
                newSupplier.Contact = contact;

                // supplierBillingAddress
                SupplierAddressStructure billingAddress = new SupplierAddressStructure { BuildingNumber = billingAddress_buildingNumber, StreetName = billingAddress_streetName, AddressDetail = billingAddress_addressDetail, City = billingAddress_city, PostalCode = billingAddress_postalCode, Region = billingAddress_region, Country = billingAddress_country };
                newSupplier.BillingAddress = billingAddress;

                // supplierShipFromAddress
                if ((!String.IsNullOrEmpty(shipFromAddress_addressDetail)) || (!String.IsNullOrEmpty(shipFromAddress_city)) || (!String.IsNullOrEmpty(shipFromAddress_postalCode)) || (!String.IsNullOrEmpty(shipFromAddress_country)))
                {
                    // A ship-from address is added only when address detail, city, postal code or
                    // country is non-empty. Building number, street name or region alone leave
                    // ShipFromAddress unset. When it is present, it is a one-element array.
                    SupplierAddressStructure[] shipFromAddress = new SupplierAddressStructure[1];
                    shipFromAddress[0] = new SupplierAddressStructure();
                    shipFromAddress[0].BuildingNumber = shipFromAddress_buildingNumber;
                    shipFromAddress[0].StreetName = shipFromAddress_streetName;
                    shipFromAddress[0].AddressDetail = shipFromAddress_addressDetail;
                    shipFromAddress[0].City = shipFromAddress_city;
                    shipFromAddress[0].PostalCode = shipFromAddress_postalCode;
                    shipFromAddress[0].Region = shipFromAddress_region;
                    shipFromAddress[0].Country = shipFromAddress_country;
                    newSupplier.ShipFromAddress = shipFromAddress;
                }

                newSupplier.Telephone = telephone;
                newSupplier.Fax = fax;
                newSupplier.Email = email;
                newSupplier.Website = website;
                newSupplier.SelfBillingIndicator = selfBillingIndicator;

                listSupplier.Add(newSupplier);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "excepção: Supplier", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// ItemElementName chooses which element name the single decimal Item is serialized under,
        /// so itemChoiceType and item must describe the same thing. The expiration date is always
        /// assigned from the argument.
        /// </summary>
        public void addTaxTableEntry(TaxType taxType, string taxCountryRegion, string taxCode, string description, DateTime taxExpirationDate, ItemChoiceType1 itemChoiceType, decimal item)
        {
            try
            {
                TaxTableEntry newTaxTableEntry = new TaxTableEntry();

                newTaxTableEntry.TaxType = taxType;
                newTaxTableEntry.TaxCountryRegion = taxCountryRegion;
                newTaxTableEntry.TaxCode = taxCode;
                newTaxTableEntry.Description = description;
                newTaxTableEntry.TaxExpirationDate = taxExpirationDate;
                newTaxTableEntry.ItemElementName = itemChoiceType;
                newTaxTableEntry.Item = item;

                listTaxTableEntry.Add(newTaxTableEntry);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "excepção: TaxTableEntry", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// billingAddress is stored as given. shipToAddress is always wrapped in a one-element
        /// array, so a null argument gives an array holding one null entry.
        /// </summary>
        public void addCustomer(string customerID, string accountID, string customerTaxID, string companyName, string contact,
            AddressStructure billingAddress, AddressStructure shipToAddress,
            string telephone, string fax, string email, string website, string selfBillingIndicator)
        {
            try
            {
                Customer newCustomer = new Customer();
                newCustomer.CustomerID = customerID;
                newCustomer.AccountID = accountID;
                newCustomer.CustomerTaxID = customerTaxID;
                newCustomer.CompanyName = companyName;
                newCustomer.Contact = contact;

                // customerBillingAddress
                newCustomer.BillingAddress = billingAddress;

                // customerShipToAddress
                AddressStructure[] newShipToAddress = new AddressStructure[1];
                newShipToAddress[0] = shipToAddress;
                newCustomer.ShipToAddress = newShipToAddress;

                newCustomer.Telephone = telephone;
                newCustomer.Fax = fax;
                newCustomer.Email = email;
                newCustomer.Website = website;
                newCustomer.SelfBillingIndicator = selfBillingIndicator;

                listCustomer.Add(newCustomer);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "excepção: Customer", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Appends one product exactly as given. No check is made against products added earlier.
        /// </summary>
        public void addProduct(ProductType productType, string productCode, string productGroup, string productDescription, string productNumberCode)
        {
            try
            {
                Product newProduct = new Product();

                newProduct.ProductType = productType;
                newProduct.ProductCode = productCode;
                newProduct.ProductGroup = productGroup;
                newProduct.ProductDescription = productDescription;
                newProduct.ProductNumberCode = productNumberCode;

                listProduct.Add(newProduct);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "excepção: Product", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Builds one sales invoice from the given lines, fills its document totals, and adds its
        /// lines to the class-wide debit and credit sums before storing it.
        /// </summary>
        public void addInvoice(string invoiceNo, SourceDocumentsSalesInvoicesInvoiceDocumentStatus documentStatus, string hash, string hashControl, string period, DateTime invoiceDate, InvoiceType invoiceType, string selfBillingIndicator, string sourceID, DateTime systemEntryDate, string transactionID, string customerID, ShippingPointStructure shipTo, ShippingPointStructure shipFrom, List<SourceDocumentsSalesInvoicesInvoiceLine> listSourceDocumentsSalesInvoicesInvoiceLine)
        {
            try
            {
                // Sets the calling thread's culture to pt-PT, and it stays set after the call
                // returns. The ToString and Convert.ToDateTime pair below both run under it, so
                // the time separator written and the one parsed agree.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-PT", false);

                SourceDocumentsSalesInvoicesInvoice newSourceDocumentsSalesInvoicesInvoice = new SourceDocumentsSalesInvoicesInvoice();

                newSourceDocumentsSalesInvoicesInvoice.InvoiceNo = invoiceNo;
                newSourceDocumentsSalesInvoicesInvoice.DocumentStatus = documentStatus;
                newSourceDocumentsSalesInvoicesInvoice.Hash = hash;
                newSourceDocumentsSalesInvoicesInvoice.HashControl = hashControl;
                newSourceDocumentsSalesInvoicesInvoice.Period = period;
                newSourceDocumentsSalesInvoicesInvoice.InvoiceDate = invoiceDate;
                newSourceDocumentsSalesInvoicesInvoice.InvoiceType = invoiceType;
                newSourceDocumentsSalesInvoicesInvoice.SelfBillingIndicator = selfBillingIndicator;
                newSourceDocumentsSalesInvoicesInvoice.SourceID = sourceID;
                // Formatting to whole seconds and parsing the text back drops fractional seconds,
                // so 10:15:30.750 is stored as 10:15:30.
                newSourceDocumentsSalesInvoicesInvoice.SystemEntryDate = Convert.ToDateTime(systemEntryDate.ToString("yyyy-MM-ddTHH:mm:ss"));
                newSourceDocumentsSalesInvoicesInvoice.TransactionID = transactionID;
                newSourceDocumentsSalesInvoicesInvoice.CustomerID = customerID;
                newSourceDocumentsSalesInvoicesInvoice.ShipTo = shipTo;
                newSourceDocumentsSalesInvoicesInvoice.ShipFrom = shipFrom;
                // The lines are copied into a new array, so a later Add or Remove on the caller's
                // list does not change this invoice's lines.
                newSourceDocumentsSalesInvoicesInvoice.Line = listSourceDocumentsSalesInvoicesInvoiceLine.ToArray();

                // Totals are computed only when the new invoice has no DocumentTotals yet.
                if (newSourceDocumentsSalesInvoicesInvoice.DocumentTotals == null)
                {
                    decimal taxPayable = 0, netTotal = 0;
                    foreach (SourceDocumentsSalesInvoicesInvoiceLine invoiceLine in listSourceDocumentsSalesInvoicesInvoiceLine)
                    {
                        // Soma dos totais de débito e de crédito se a fatura é normal (N) ou auto-facturada (S)
                        if (newSourceDocumentsSalesInvoicesInvoice.DocumentStatus.InvoiceStatus == InvoiceStatus.N || newSourceDocumentsSalesInvoicesInvoice.DocumentStatus.InvoiceStatus == InvoiceStatus.S)
                        {
                            // Each line's Item is either a debit or a credit amount. For invoices
                            // with status N or S it goes into totalDebit or totalCredit; for other
                            // statuses it adds nothing to those class-wide sums.
                            if (invoiceLine.ItemElementName == ItemChoiceType4.DebitAmount)
                                totalDebit += invoiceLine.Item;
                            else
                                totalCredit += invoiceLine.Item;
                        }
                        
                        // NetTotal adds every line's Item whatever the invoice status and whether
                        // it is a debit or a credit, so a 100 debit line and a 40 credit line give
                        // 140.
                        netTotal += invoiceLine.Item;

                        if (invoiceLine.Tax != null)
                        {
                            // A TaxPercentage is applied to the line amount, and any other tax
                            // item is taken as an amount. Example: a 100 line at 23 percent adds
                            // 23, and a 50 line with a tax amount of 5 adds 5. That gives NetTotal
                            // 150, TaxPayable 28 and GrossTotal 178; a line with no Tax adds no
                            // tax.
                            if (invoiceLine.Tax.ItemElementName == ItemChoiceType.TaxPercentage)
                                taxPayable += invoiceLine.Item * ((decimal)invoiceLine.Tax.Item / 100);
                            else
                                taxPayable += invoiceLine.Tax.Item;
                        }
                    }

                    newSourceDocumentsSalesInvoicesInvoice.DocumentTotals = new SourceDocumentsSalesInvoicesInvoiceDocumentTotals();
                    newSourceDocumentsSalesInvoicesInvoice.DocumentTotals.TaxPayable = taxPayable;
                    newSourceDocumentsSalesInvoicesInvoice.DocumentTotals.NetTotal = netTotal;
                    newSourceDocumentsSalesInvoicesInvoice.DocumentTotals.GrossTotal = netTotal + taxPayable;
                }

                // Invoices keep the order of the addInvoice calls, and createAuditFile writes them
                // in that order.
                listSourceDocumentsSalesInvoicesInvoice.Add(newSourceDocumentsSalesInvoicesInvoice);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "excepção: Invoice", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Chamada da função saveSaftPT20130701 quando se pretende criar o ficheiro SAFT-PT em memória
        /// </summary>
        public MemoryStream saveSaftPT20130701()
        {
            // The stream is returned with Position 0, ready to read. Exceptions from saveFile,
            // including schema validation errors, reach the caller of this method.
            MemoryStream msFile = new MemoryStream();

            saveFile(msFile, typeDestination.MemoryStream);

            return msFile;
        }

        /// <summary>
        /// Chamada da função saveSaftPT20130701 quando se pretende criar o ficheiro SAFT-PT no caminho indicado
        /// </summary>
        /// <param name="destinationPath"></param>
        public void saveSaftPT20130701(String destinationPath)
        {
            // The file is written to destinationPath first and validated afterwards. If validation
            // fails, the written file stays in place and the exception reaches the caller.
            saveFile(destinationPath, typeDestination.File);
        }

        /// <summary>
        /// Tells saveFile and xmlValidator whether their object argument is a path string or a
        /// MemoryStream. An argument of the other kind fails the cast.
        /// </summary>
        private enum typeDestination
        {
            File,
            MemoryStream
        }

        /// <summary>
        ///  Serialização do ficheiro SAFT-PT para o destino indicado e respectiva validação
        /// </summary>
        /// <param name="file"></param>
        private void saveFile(object file, typeDestination type)
        {
            // Builds the AuditFile from the collected state, serializes it to the destination,
            // then validates what was written. Any exception from these steps goes to the caller.
            try
            {
                AuditFile auditFile = createAuditFile();

                XmlSerializer writer = new XmlSerializer(typeof(AuditFile));

                XmlTextWriter xmlFile = null;
                switch (type)
                {
                    case typeDestination.File: // file contêm o path do ficheiro
                        // The writer is closed before validation, so the whole document is on disk
                        // before xmlValidator loads it from the same path.
                        xmlFile = new XmlTextWriter((string)file, System.Text.Encoding.GetEncoding("Windows-1252"));

                        // serialização do ficheiro
                        writer.Serialize(xmlFile, auditFile);
                        xmlFile.Close();

                        break;
                    case typeDestination.MemoryStream: // file será do tipo MemoryStream
                        // After serializing, Position is reset to 0 so that xmlValidator loads the
                        // stream from its start rather than from its end.
                        xmlFile = new XmlTextWriter((MemoryStream)file, System.Text.Encoding.GetEncoding("Windows-1252"));

                        // serialização do ficheiro
                        writer.Serialize(xmlFile, auditFile);
                        ((MemoryStream)file).Position = 0;

                        break;
                }

                // Validation reads the written output back, so it checks exactly what the
                // serializer produced.
                xmlValidator(file, type);
            }
            catch
            {
                // The catch only rethrows, so failures reach the caller unchanged; createAuditFile
                // and xmlValidator do the same.
                throw;
            }
        }

        /// <summary>
        /// Snapshots the current fields into one AuditFile. Header and the master-file object are
        /// shared references, while every collection becomes a fresh array.
        /// </summary>
        private AuditFile createAuditFile()
        {
            try
            {
                AuditFile auditFile = new AuditFile();

                // HEADER / CABEÇALHO
                auditFile.Header = saftHeader;

                // MASTERFILES
                saftMasterFiles.Customer = listCustomer.ToArray();
                saftMasterFiles.GeneralLedger = listGeneralLedger.ToArray();
                saftMasterFiles.Product = listProduct.ToArray();
                saftMasterFiles.Supplier = listSupplier.ToArray();
                saftMasterFiles.TaxTable = listTaxTableEntry.ToArray();

                auditFile.MasterFiles = saftMasterFiles;

                // SOURCEDOCUMENTS / DOCUMENTOS DE ORIGEM
                SourceDocuments saftSourceDocuments = new SourceDocuments();
                SourceDocumentsSalesInvoices sourceDocumentsSalesInvoices = new SourceDocumentsSalesInvoices();
                // NumberOfEntries is the invoice count written as text, so 3 invoices give "3".
                sourceDocumentsSalesInvoices.NumberOfEntries = listSourceDocumentsSalesInvoicesInvoice.Count.ToString();
                // These come from the running sums kept by addInvoice, not from a new pass over
                // the invoices being written.
                sourceDocumentsSalesInvoices.TotalCredit = totalCredit;
                sourceDocumentsSalesInvoices.TotalDebit = totalDebit;
                sourceDocumentsSalesInvoices.Invoice = listSourceDocumentsSalesInvoicesInvoice.ToArray();
                saftSourceDocuments.SalesInvoices = sourceDocumentsSalesInvoices;

                auditFile.SourceDocuments = saftSourceDocuments;

                return auditFile;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the XSD embedded in the assembly, reloads the written output, and reads it through
        /// a validating reader. Every schema error is gathered and thrown together in one
        /// exception.
        /// </summary>
        private void xmlValidator(object file, typeDestination type)
        {
            try
            {
                System.Reflection.Assembly sampleAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                // If no resource has this name, GetManifestResourceStream returns null and
                // XmlReader.Create throws.
                Stream xsd = sampleAssembly.GetManifestResourceStream("SaftPT2010.SAFTPT1_02_01.xsd");

                XmlReader reader = XmlReader.Create(xsd);

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.Schemas.Add(null, reader);
                // Schema errors go to settings_ValidationEventHandler instead of throwing at the
                // first one, so a single pass can collect all of them.
                settings.ValidationEventHandler += new ValidationEventHandler(settings_ValidationEventHandler);

                settings.ValidationType = ValidationType.Schema;

                XmlDocument doc = new XmlDocument();
                // With no XmlResolver, loading does not fetch external DTDs or entities.
                doc.XmlResolver = null;
                switch (type)
                {
                    case typeDestination.File:
                        doc.Load((string)file);
                        break;
                    case typeDestination.MemoryStream:
                        // After loading, Position is reset again so the caller of
                        // saveSaftPT20130701 receives the stream at its start.
                        doc.Load((MemoryStream)file);
                        ((MemoryStream)file).Position = 0;
                        break;
                }

                // XmlDocument.Load does not validate, so the loaded text is read again through a
                // reader built with the schema settings. Reading it to the end raises one handler
                // call per schema error.
                XmlReader datasource = XmlReader.Create(new StringReader(doc.InnerXml), settings);
                // errorMessage is cleared first so that messages from an earlier save do not carry
                // over into this one.
                errorMessage = String.Empty;
                while (datasource.Read()) { }
                if (errorMessage != String.Empty)
                    throw new Exception(errorMessage);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Appends each message followed by a blank line, so two errors give "first\n\nsecond\n\n"
        /// in the thrown exception.
        /// </summary>
        private void settings_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            errorMessage += e.Message + "\n\n";
        }

        /// <summary>
        /// Geração da hash para se poder colocar no campo Hash (o argumento chave corresponde à chave RSA
        /// de assinatura em formato XML)
        /// </summary>
        /// <returns></returns>
        public static string generateHash(DateTime invoiceDate, DateTime systemEntryDate, string invoiceNo, Decimal grossTotal, string hash, string chave)
        {
            // Like addInvoice, this sets the calling thread's culture to pt-PT, and the change
            // outlasts the call.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-PT", false);

            string output = String.Empty;

            // The 1024-bit size given here is replaced by whatever key FromXmlString imports. The
            // signature length therefore follows the key in chave, and that key must hold the
            // private parameters for SignData to work.
            using (RSACryptoServiceProvider csp = new RSACryptoServiceProvider(1024))
            {
                //Import Private Key For Signing
                csp.FromXmlString(chave);
                 // We need a buffer with the data we want to sign...
                string stringToEncode = getStringToEncode(invoiceDate, systemEntryDate, invoiceNo, grossTotal, hash);
               
                // The text is encoded in Windows-1252, the same code page the XML file is written
                // in. It is then signed as SHA-1 with PKCS#1 v1.5 padding.
                byte[] cipherbytes = Encoding.GetEncoding("Windows-1252").GetBytes(stringToEncode);
                    //Sign the data
                byte[] cipher = csp.SignData(cipherbytes, new SHA1CryptoServiceProvider());
                    // The Base64 text of the signature is the value meant for the invoice Hash
                    // field. An empty string is returned only if the steps above produce no
                    // signature.
                    output = Convert.ToBase64String(cipher);
                
            }
            return output;

        }

        /// <summary>
        /// Builds the exact text that generateHash signs, so both must receive the same five values
        /// for a signature to match.
        /// </summary>
        public static string getStringToEncode(DateTime invoiceDate, DateTime systemEntryDate, string invoiceNo, Decimal grossTotal, string hash)
        {
            // A custom date pattern still takes ':' from the current culture's time separator.
            // Fixing the culture to pt-PT therefore fixes that character in the entry time.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-PT", false);

            // Fields are joined by ";" in the order invoice date, entry time, invoice number,
            // gross total, previous hash. grossTotal always uses the invariant culture and two
            // decimals, for example 123.40m and 123.4000m give "123.40" and never "123,40".
            // The dates use fixed custom formats, so changing any format or the field order
            // changes every signature built from this string.
            return invoiceDate.ToString("yyyy-MM-dd") + ";" + systemEntryDate.ToString("yyyy-MM-ddTHH:mm:ss") + ";" + invoiceNo + ";" + grossTotal.ToString("F2", CultureInfo.InvariantCulture) + ";" + hash;
        }
    }
}
