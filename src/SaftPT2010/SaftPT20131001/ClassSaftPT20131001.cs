/*
 * Builds a SAF-T (PT) audit file in memory and writes it as Windows-1252 XML, either to a path or
 * to a returned MemoryStream, then checks the written XML against an XSD embedded in the assembly.
 * Callers set the header with addHeader, then feed tax entries, customers, products, invoices and
 * payments through the add methods, which append to private lists and keep running debit and
 * credit totals. Finally they call one of the saveSaftPT20131001 overloads. Saving copies every
 * list into a new AuditFile, serializes it and validates the result, throwing with all schema
 * messages if any are reported. The static generateHash and getStringToEncode build a ';'-joined
 * record of an invoice and sign it with an RSA key given as XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading;
using System.Globalization;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;

using XSD_SaftPT20131001;

namespace SaftPT20131001
{
    /// <summary>
    /// An instance only accumulates data. Saving clears nothing, so a second save writes everything
    /// added so far again, with the same running totals.
    /// </summary>
    public class ClassSaftPT20131001
    {
        /// <summary>
        /// Stays null until addHeader runs, and createAuditFile places it into the AuditFile as it
        /// is.
        /// </summary>
        private Header saftHeader = null;
        /// <summary>
        /// Filled by addGeneralLedger and written out as MasterFiles.GeneralLedger; listSupplier
        /// below follows the same pattern through addSupplier.
        /// </summary>
        private List<GeneralLedger> listGeneralLedger = new List<GeneralLedger>();
        private List<Supplier> listSupplier = new List<Supplier>();
        /// <summary>
        /// A single MasterFiles object per instance; each save overwrites its arrays with fresh
        /// copies of the lists.
        /// </summary>
        private AuditFileMasterFiles saftMasterFiles = new AuditFileMasterFiles();
        private List<TaxTableEntry> listTaxTableEntry = new List<TaxTableEntry>();
        private List<Customer> listCustomer = new List<Customer>();
        private List<Product> listProduct = new List<Product>();
        private List<SourceDocumentsSalesInvoicesInvoice> listSourceDocumentsSalesInvoicesInvoice = new List<SourceDocumentsSalesInvoicesInvoice>();
        /// <summary>
        /// Running sums of sales line amounts, split by whether a line carries a debit or a credit
        /// amount. addInvoice only ever adds to them, and only for invoices whose status is N or S.
        /// </summary>
        private decimal totalDebit = 0, totalCredit = 0;
        private List<SourceDocumentsPaymentsPayment> listSourceDocumentsPaymentsPayment = new List<SourceDocumentsPaymentsPayment>();
        /// <summary>
        /// Same as the sales totals, but fed by addPayment and only for payments with status N.
        /// </summary>
        private decimal totalPaymentDebit = 0, totalPaymentCredit = 0;
        /// <summary>
        /// Collects schema messages during xmlValidator; a non-empty value after validation becomes
        /// the thrown exception's message.
        /// </summary>
        private string errorMessage = string.Empty;

        /// <summary>
        /// Each call builds a new Header and replaces any previous one, so the last call wins.
        /// </summary>
        public void addHeader(string companyID, string taxRegistrationNumber, TaxAccountingBasis taxAccountingBasis,
            string companyName, string businessName, AddressStructurePT addressStructurePT, string fiscalYear,
            DateTime startDate, DateTime endDate, string taxEntity,
            string productCompanyTaxID, string softwareCertificateNumber, string productID, string productVersion, string headerComment,
            string telephone, string fax, string email, string website)
        {
            try
            {
                saftHeader = new Header();
                // The audit file version is fixed here rather than passed in, and must agree with
                // the embedded schema used by xmlValidator.
                saftHeader.AuditFileVersion = "1.03_01";
                saftHeader.CompanyID = companyID;
                saftHeader.TaxRegistrationNumber = taxRegistrationNumber;
                saftHeader.TaxAccountingBasis = taxAccountingBasis;
                saftHeader.CompanyName = companyName;
                saftHeader.BusinessName = businessName;
                saftHeader.CompanyAddress = addressStructurePT;
                saftHeader.FiscalYear = fiscalYear;
                // Only the date part is kept, e.g. 2013-10-01 14:30 becomes 2013-10-01 00:00;
                // EndDate below is handled the same way.
                saftHeader.StartDate = new DateTime(startDate.Year, startDate.Month, startDate.Day);
                saftHeader.EndDate = new DateTime(endDate.Year, endDate.Month, endDate.Day);
                // The currency is always EUR, whatever the caller's data.
                saftHeader.CurrencyCode = "EUR";
                // This records when addHeader ran, not when the file is saved.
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
                // The exception is shown and swallowed. Because saftHeader was already replaced, a
                // failure part-way leaves a partly filled header that will still be saved.
                MessageBox.Show(ex.Message, "excepção: Header", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Appends one ledger account with its opening balances; nothing checks for duplicate
        /// account IDs.
        /// </summary>
        private void addGeneralLedger(string accountID, string accountDescription, decimal openingDebitBalance, decimal openingCreditBalance)
        {
            try
            {
                GeneralLedger generalLedger = new GeneralLedger();
                generalLedger.AccountID = accountID;
                generalLedger.AccountDescription = accountDescription;
                generalLedger.OpeningDebitBalance = openingDebitBalance;
                generalLedger.OpeningCreditBalance = openingCreditBalance;
                listGeneralLedger.Add(generalLedger);
            }
            catch (Exception ex)
            {
                // As in every adder here, a failure shows a message box and the entry is simply
                // not added; the caller gets no error.
                MessageBox.Show(ex.Message, "excepção: GeneralLedger", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds a Supplier from flat address fields. The billing address is always created, while
        /// the ship-from address is optional.
        /// </summary>
        private void addSupplier(string supplierID, string accountID, string supplierTaxID, string companyName, string contact,
            string billingAddress_buildingNumber, string billingAddress_streetName, string billingAddress_addressDetail, string billingAddress_city, string billingAddress_postalCode, string billingAddress_region, string billingAddress_country,
            string shipFromAddress_buildingNumber, string shipFromAddress_streetName, string shipFromAddress_addressDetail, string shipFromAddress_city, string shipFromAddress_postalCode, string shipFromAddress_region, string shipFromAddress_country,
            string telephone, string fax, string email, string website, string selfBillingIndicator  )
        {
            try
            {
                Supplier supplier = new Supplier();
                supplier.SupplierID = supplierID;
                supplier.AccountID = accountID;
                supplier.SupplierTaxID = supplierTaxID;
                supplier.CompanyName = companyName;
                supplier.Contact = contact;
                supplier.BillingAddress = new SupplierAddressStructure();
                supplier.BillingAddress.BuildingNumber = billingAddress_buildingNumber;
                supplier.BillingAddress.StreetName = billingAddress_streetName;
                supplier.BillingAddress.AddressDetail = billingAddress_addressDetail;
                supplier.BillingAddress.City = billingAddress_city;
                supplier.BillingAddress.PostalCode = billingAddress_postalCode;
                supplier.BillingAddress.Region = billingAddress_region;
                supplier.BillingAddress.Country = billingAddress_country;
                // A ship-from address is built when at least one of addressDetail, city or
                // postalCode is non-empty, or when country is non-empty. For example, only a
                // country of "PT" is enough, but a building number and street alone are not.
                if ((string.IsNullOrEmpty(shipFromAddress_addressDetail) && string.IsNullOrEmpty(shipFromAddress_city) && string.IsNullOrEmpty(shipFromAddress_postalCode)) == false || string.IsNullOrEmpty(shipFromAddress_country) == false)
                {
                    // The schema allows several ship-from addresses; this method always supplies
                    // exactly one.
                    supplier.ShipFromAddress = new SupplierAddressStructure[1];
                    supplier.ShipFromAddress[0] = new SupplierAddressStructure();
                    supplier.ShipFromAddress[0].BuildingNumber = shipFromAddress_buildingNumber;
                    supplier.ShipFromAddress[0].StreetName = shipFromAddress_streetName;
                    supplier.ShipFromAddress[0].AddressDetail = shipFromAddress_addressDetail;
                    supplier.ShipFromAddress[0].City = shipFromAddress_city;
                    supplier.ShipFromAddress[0].PostalCode = shipFromAddress_postalCode;
                    supplier.ShipFromAddress[0].Region = shipFromAddress_region;
                    supplier.ShipFromAddress[0].Country = shipFromAddress_country;
                }
                supplier.Telephone = telephone;
                supplier.Fax = fax;
                supplier.Email = email;
                supplier.Website = website;
                supplier.SelfBillingIndicator = selfBillingIndicator;
                listSupplier.Add(supplier);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: Supplier", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Appends one tax table entry. itemChoiceType and item travel together: the enum selects
        /// which XML element the decimal is written as.
        /// </summary>
        public void addTaxTableEntry(TaxType taxType, string taxCountryRegion, string taxCode,
            string description, DateTime taxExpirationDate, ItemChoiceType2 itemChoiceType, decimal item)
        {
            try
            {
                TaxTableEntry taxTableEntry = new TaxTableEntry();
                taxTableEntry.TaxType = taxType;
                taxTableEntry.TaxCountryRegion = taxCountryRegion;
                taxTableEntry.TaxCode = taxCode;
                taxTableEntry.Description = description;
                taxTableEntry.TaxExpirationDate = taxExpirationDate;
                // If ItemElementName does not match the meaning of Item, the value is serialized
                // under the wrong element name.
                taxTableEntry.ItemElementName = itemChoiceType;
                taxTableEntry.Item = item;
                listTaxTableEntry.Add(taxTableEntry);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: TaxTableEntry", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Stores the caller's AddressStructure objects by reference; they are not copied.
        /// </summary>
        public void addCustomer(string customerID, string accountID, string customerTaxID, string companyName, string contact, 
                                         AddressStructure billingAddress, AddressStructure shipToAddress,
                                         string telephone, string fax, string email, string website, string selfBillingIndicator)
        {
            try
            {
                Customer customer = new Customer();
                customer.CustomerID = customerID;
                customer.AccountID = accountID;
                customer.CustomerTaxID = customerTaxID;
                customer.CompanyName = companyName;
                customer.Contact = contact; 
                customer.BillingAddress = billingAddress;
                // ShipToAddress always gets exactly one slot holding whatever was passed, null
                // included.
                customer.ShipToAddress = new AddressStructure[1];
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
                MessageBox.Show(ex.Message, "excepção: Customer", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Appends one product; the code does not check that the product code is unique.
        /// </summary>
        public void addProduct(ProductType productType, string productCode, string productGroup,
                                         string productDescription, string productNumberCode)
        {
            try
            {
                Product product = new Product();
                product.ProductType = productType;
                product.ProductCode = productCode;
                product.ProductGroup = productGroup;
                product.ProductDescription = productDescription;
                product.ProductNumberCode = productNumberCode;
                listProduct.Add(product);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: Product", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Builds one sales invoice, derives its totals from the lines, adds sales lines to the
        /// instance-wide debit and credit sums, and queues the invoice for the next save.
        /// </summary>
        public void addInvoice(string invoiceNo, SourceDocumentsSalesInvoicesInvoiceDocumentStatus documentStatus, string hash, string hashControl, string period, DateTime invoiceDate,
                                         InvoiceType invoiceType, string selfBillingIndicator, string cashVATSchemeIndicator, string thirdPartiesBillingIndicator,
                                         string sourceID, string codeCAE, DateTime systemEntryDate, string transactionID, string customerID, ShippingPointStructure shipTo, ShippingPointStructure shipFrom,
                                         List<SourceDocumentsSalesInvoicesInvoiceLine> listSourceDocumentsSalesInvoicesInvoiceLine, WithholdingTax withholdingTax)
        {
            try
            {
                // Changes the calling thread's culture to pt-PT, and the change stays in effect
                // after this method returns.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-PT", false);

                SourceDocumentsSalesInvoicesInvoice sourceDocumentsSalesInvoicesInvoice = new SourceDocumentsSalesInvoicesInvoice();
                sourceDocumentsSalesInvoicesInvoice.InvoiceNo = invoiceNo;
                sourceDocumentsSalesInvoicesInvoice.DocumentStatus = documentStatus;
                sourceDocumentsSalesInvoicesInvoice.Hash = hash;
                sourceDocumentsSalesInvoicesInvoice.HashControl = hashControl;
                sourceDocumentsSalesInvoicesInvoice.Period = period;
                sourceDocumentsSalesInvoicesInvoice.InvoiceDate = invoiceDate;
                sourceDocumentsSalesInvoicesInvoice.InvoiceType = invoiceType;
                // Regimes Especiais
                sourceDocumentsSalesInvoicesInvoice.SpecialRegimes = new SpecialRegimes();
                sourceDocumentsSalesInvoicesInvoice.SpecialRegimes.SelfBillingIndicator = selfBillingIndicator;
                sourceDocumentsSalesInvoicesInvoice.SpecialRegimes.CashVATSchemeIndicator = cashVATSchemeIndicator;
                sourceDocumentsSalesInvoicesInvoice.SpecialRegimes.ThirdPartiesBillingIndicator = thirdPartiesBillingIndicator;

                sourceDocumentsSalesInvoicesInvoice.SourceID = sourceID;
                // EACCode is left unset when codeCAE is null or empty.
                if (!string.IsNullOrEmpty(codeCAE)) sourceDocumentsSalesInvoicesInvoice.EACCode = codeCAE;
                // The round trip through a formatted string drops fractions of a second, e.g.
                // 10:15:30.789 becomes 10:15:30.
                sourceDocumentsSalesInvoicesInvoice.SystemEntryDate = Convert.ToDateTime(systemEntryDate.ToString("yyyy-MM-ddTHH:mm:ss"));
                sourceDocumentsSalesInvoicesInvoice.TransactionID = transactionID;
                sourceDocumentsSalesInvoicesInvoice.CustomerID = customerID;
                sourceDocumentsSalesInvoicesInvoice.ShipTo = shipTo;
                sourceDocumentsSalesInvoicesInvoice.ShipFrom = shipFrom;
                // ToArray copies the list but not the line objects, so later edits to those
                // objects still show up in the saved invoice.
                sourceDocumentsSalesInvoicesInvoice.Line = listSourceDocumentsSalesInvoicesInvoiceLine.ToArray();

                // totais
                if (sourceDocumentsSalesInvoicesInvoice.DocumentTotals == null)    // se não forem passados os valores
                {
                    // Example: one line of 100.00 with TaxPercentage 23 and one line of 50.00 with
                    // a fixed tax amount of 1.50 give netTotal 150.00, taxPayable 23.00 + 1.50 =
                    // 24.50, and a GrossTotal of 174.50.
                    decimal taxPayable = 0, netTotal = 0;
                    foreach (SourceDocumentsSalesInvoicesInvoiceLine sourceDocumentsSalesInvoicesInvoiceLine in listSourceDocumentsSalesInvoicesInvoiceLine)
                    {
                        // Lines of invoices in any other status still count toward this invoice's
                        // NetTotal, but they do not move the file-level TotalDebit and
                        // TotalCredit.
                        if ((sourceDocumentsSalesInvoicesInvoice.DocumentStatus.InvoiceStatus == InvoiceStatus.N) ||
                             (sourceDocumentsSalesInvoicesInvoice.DocumentStatus.InvoiceStatus == InvoiceStatus.S))
                        {
                            if (sourceDocumentsSalesInvoicesInvoiceLine.ItemElementName == ItemChoiceType5.DebitAmount) totalDebit += sourceDocumentsSalesInvoicesInvoiceLine.Item;
                            else totalCredit += sourceDocumentsSalesInvoicesInvoiceLine.Item;
                        }
                        // Each line's Item is added as it is, whether it is a debit or a credit
                        // amount, so NetTotal does not net debits against credits.
                        netTotal += sourceDocumentsSalesInvoicesInvoiceLine.Item;
                        if (sourceDocumentsSalesInvoicesInvoiceLine.Tax != null)
                        {
                            // A percentage is applied to the line amount without rounding, e.g.
                            // 10.05 at 23% adds 2.3115. Rounding happens only once, on GrossTotal.
                            if (sourceDocumentsSalesInvoicesInvoiceLine.Tax.ItemElementName == ItemChoiceType1.TaxPercentage)
                                taxPayable += sourceDocumentsSalesInvoicesInvoiceLine.Item * (sourceDocumentsSalesInvoicesInvoiceLine.Tax.Item / 100);
                            else
                                taxPayable += sourceDocumentsSalesInvoicesInvoiceLine.Tax.Item;
                        }
                    }
                    sourceDocumentsSalesInvoicesInvoice.DocumentTotals = new SourceDocumentsSalesInvoicesInvoiceDocumentTotals();
                    sourceDocumentsSalesInvoicesInvoice.DocumentTotals.TaxPayable = taxPayable;
                    sourceDocumentsSalesInvoicesInvoice.DocumentTotals.NetTotal = netTotal;
                    // Midpoint values are rounded away from zero, e.g. 12.345 becomes 12.35.
                    // TaxPayable and NetTotal stay unrounded.
                    sourceDocumentsSalesInvoicesInvoice.DocumentTotals.GrossTotal = Math.Round(netTotal + taxPayable, 2, MidpointRounding.AwayFromZero);
                }
                // A withholding tax is attached as a one-element array only when one is passed;
                // the array ends up holding the caller's object itself.
                if (withholdingTax != null)
                {
                    sourceDocumentsSalesInvoicesInvoice.WithholdingTax = new WithholdingTax[1];
                    sourceDocumentsSalesInvoicesInvoice.WithholdingTax[0] = new WithholdingTax();
                    sourceDocumentsSalesInvoicesInvoice.WithholdingTax[0] = withholdingTax;
                }
                // The invoice joins the list only after its totals are set; if an exception is
                // thrown earlier, neither the list nor this invoice's share is recorded, though
                // totals already added for earlier lines stay.
                listSourceDocumentsSalesInvoicesInvoice.Add(sourceDocumentsSalesInvoicesInvoice);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: Invoice", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Works like addInvoice for receipts: it builds the payment, derives its totals, updates
        /// the payment debit and credit sums, and queues it for saving.
        /// </summary>
        public void addPayment(string paymentRefNo, DateTime paymentDate, SAFTPTPaymentType paymentType, SourceDocumentsPaymentsPaymentDocumentStatus documentStatus,
                               List<PaymentMethod> listPaymentMethod, string sourceID, DateTime systemEntryDate, string customerID, 
                               List<SourceDocumentsPaymentsPaymentLine> listSourceDocumentsPaymentsPaymentLine)
        {
            try
            {
                // Changes the calling thread's culture to pt-PT, and the change persists after the
                // call.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-PT", false);

                SourceDocumentsPaymentsPayment sourceDocumentsPaymentsPayment = new SourceDocumentsPaymentsPayment();
                sourceDocumentsPaymentsPayment.PaymentRefNo = paymentRefNo;
                sourceDocumentsPaymentsPayment.TransactionDate = paymentDate;
                sourceDocumentsPaymentsPayment.PaymentType = paymentType;
                sourceDocumentsPaymentsPayment.DocumentStatus = documentStatus;
                sourceDocumentsPaymentsPayment.PaymentMethod = listPaymentMethod.ToArray();
                sourceDocumentsPaymentsPayment.SourceID = sourceID;
                // Drops fractions of a second from the entry time, as in addInvoice.
                sourceDocumentsPaymentsPayment.SystemEntryDate = Convert.ToDateTime(systemEntryDate.ToString("yyyy-MM-ddTHH:mm:ss"));
                sourceDocumentsPaymentsPayment.CustomerID = customerID; 
                sourceDocumentsPaymentsPayment.Line = listSourceDocumentsPaymentsPaymentLine.ToArray();

                // totais
                if (sourceDocumentsPaymentsPayment.DocumentTotals == null)    // se não forem passados os valores
                {
                    decimal taxPayable = 0, netTotal = 0;
                    foreach (SourceDocumentsPaymentsPaymentLine sourceDocumentsPaymentsPaymentLine in listSourceDocumentsPaymentsPaymentLine)
                    {
                        // Only payments with status N feed the file-level payment totals; every
                        // line still adds to this payment's own NetTotal.
                        if ((sourceDocumentsPaymentsPayment.DocumentStatus.PaymentStatus == PaymentStatus.N))      // Normal
                        {
                            if (sourceDocumentsPaymentsPaymentLine.ItemElementName == ItemChoiceType9.DebitAmount) totalPaymentDebit += sourceDocumentsPaymentsPaymentLine.Item;
                            else totalPaymentCredit += sourceDocumentsPaymentsPaymentLine.Item;
                        }
                        netTotal += sourceDocumentsPaymentsPaymentLine.Item;
                        if (sourceDocumentsPaymentsPaymentLine.Tax != null)
                        {
                            // Unlike invoices, each percentage-based tax is rounded to two
                            // decimals per line with the default to-even midpoint rule. For
                            // example, 10.05 at 23% adds 2.31 rather than 2.3115.
                            if (sourceDocumentsPaymentsPaymentLine.Tax.ItemElementName == ItemChoiceType.TaxPercentage)
                                taxPayable += Math.Round(sourceDocumentsPaymentsPaymentLine.Item * (sourceDocumentsPaymentsPaymentLine.Tax.Item / 100), 2);
                            else
                                taxPayable += sourceDocumentsPaymentsPaymentLine.Tax.Item;
                        }
                    }
                    sourceDocumentsPaymentsPayment.DocumentTotals = new SourceDocumentsPaymentsPaymentDocumentTotals();
                    sourceDocumentsPaymentsPayment.DocumentTotals.TaxPayable = taxPayable;
                    sourceDocumentsPaymentsPayment.DocumentTotals.NetTotal = netTotal;
                    // GrossTotal is rounded away from zero at the midpoint, as for invoices.
                    sourceDocumentsPaymentsPayment.DocumentTotals.GrossTotal = Math.Round(netTotal + taxPayable, 2, MidpointRounding.AwayFromZero);
                }
                listSourceDocumentsPaymentsPayment.Add(sourceDocumentsPaymentsPayment);
            }
            catch (Exception ex)
            {
                // A failure is shown and swallowed, leaving the payment unqueued.
                MessageBox.Show(ex.Message, "excepção: Invoice", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Returns a new stream holding the XML, positioned at 0. If validation fails, the
        /// exception propagates and no stream is returned.
        /// </summary>
        public MemoryStream saveSaftPT20131001()
        {
            MemoryStream memoryStream = new MemoryStream();
            saveFile(memoryStream, typeDestination.MemoryStream);
            return memoryStream;
        }

        /// <summary>
        /// Writes to the given path, replacing any existing file. A validation failure is thrown
        /// after the file has already been written.
        /// </summary>
        public void saveSaftPT20131001(string destinationPath)
        {
            saveFile(destinationPath, typeDestination.File);
        }

        /// <summary>
        /// Tells saveFile and xmlValidator how to cast their object argument: a string path or a
        /// MemoryStream.
        /// </summary>
        private enum typeDestination
        {
            File,
            MemoryStream
        }

        /// <summary>
        /// Builds the AuditFile, serializes it to the destination, then validates what was written.
        /// Exceptions from any step are rethrown to the caller.
        /// </summary>
        private void saveFile(object file, typeDestination type)
        {
            try
            {
                // Built fresh on each save from the current lists and totals.
                AuditFile auditFile = createAuditFile();

                XmlSerializer serializer = new XmlSerializer(typeof(AuditFile));

                StreamWriter wr = null;
                switch (type)
                {
                    case typeDestination.File:
                        // Opening with append set to false overwrites the file, and the writer is
                        // closed before validation reads the file back.
                        wr = new StreamWriter((string)file, false, Encoding.GetEncoding("Windows-1252"));
                        serializer.Serialize(wr, auditFile);
                        wr.Close();
                        break;
                    case typeDestination.MemoryStream:
                        // This writer is not closed, so the MemoryStream stays open for the
                        // caller.
                        wr = new StreamWriter((MemoryStream)file, Encoding.GetEncoding("Windows-1252"));
                        serializer.Serialize(wr, auditFile);
                        ((MemoryStream)file).Position = 0;
                        break;
                }

                // Validation runs on the written output rather than on the object graph, so it
                // sees exactly the serialized XML.
                xmlValidator(file, type);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Assembles the header, master files and both source-document sections. Each list is
        /// copied to an array, so entries added later do not change an AuditFile already built.
        /// </summary>
        private AuditFile createAuditFile()
        {
            try
            {
                AuditFile auditFile = new AuditFile();
                auditFile.Header = saftHeader;
                saftMasterFiles.Customer = listCustomer.ToArray();
                saftMasterFiles.GeneralLedger = listGeneralLedger.ToArray();
                saftMasterFiles.Product = listProduct.ToArray();
                saftMasterFiles.Supplier = listSupplier.ToArray();
                saftMasterFiles.TaxTable = listTaxTableEntry.ToArray();
                auditFile.MasterFiles = saftMasterFiles;

                SourceDocuments sourceDocuments = new SourceDocuments();

                // vendas
                SourceDocumentsSalesInvoices sourceDocumentsSalesInvoices = new SourceDocumentsSalesInvoices();
                // The entry count is the number of queued invoices, stored as a string.
                sourceDocumentsSalesInvoices.NumberOfEntries = listSourceDocumentsSalesInvoicesInvoice.Count.ToString();
                // These are the running sums from addInvoice, not recomputed here, so invoices
                // outside status N or S are left out.
                sourceDocumentsSalesInvoices.TotalCredit = totalCredit;
                sourceDocumentsSalesInvoices.TotalDebit = totalDebit;
                sourceDocumentsSalesInvoices.Invoice = listSourceDocumentsSalesInvoicesInvoice.ToArray();
                sourceDocuments.SalesInvoices = sourceDocumentsSalesInvoices;

                // recebimentos
                SourceDocumentsPayments paymentsSourceDocumentsPayments = new SourceDocumentsPayments();
                // The same pattern is used for payments, with totals from addPayment.
                paymentsSourceDocumentsPayments.NumberOfEntries = listSourceDocumentsPaymentsPayment.Count.ToString();
                paymentsSourceDocumentsPayments.TotalCredit = totalPaymentCredit;
                paymentsSourceDocumentsPayments.TotalDebit = totalPaymentDebit;
                paymentsSourceDocumentsPayments.Payment = listSourceDocumentsPaymentsPayment.ToArray();
                sourceDocuments.Payments = paymentsSourceDocumentsPayments;

                auditFile.SourceDocuments = sourceDocuments;
                return auditFile;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Loads the written XML and reads it through a schema-validating reader, turning any
        /// reported problem into one exception.
        /// </summary>
        private void xmlValidator(object file, typeDestination type)
        {
            try
            {
                Assembly assembly = Assembly.GetExecutingAssembly();
                // The schema is an embedded resource, so this resource name must match the
                // project's embedded file.
                Stream xsdSchema = assembly.GetManifestResourceStream("SaftPT2010.SAFTPT103_01.xsd");

                XmlReader xsd = XmlReader.Create(xsdSchema);
                XmlReaderSettings settings = new XmlReaderSettings();
                // Passing null takes the target namespace from the schema itself.
                settings.Schemas.Add(null, xsd);
                settings.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(settings_ValidationEventHandler);
                settings.ValidationType = ValidationType.Schema;

                XmlDocument doc = new XmlDocument();
                // With no resolver, loading does not fetch external resources referenced by the
                // XML.
                doc.XmlResolver = null;
                switch (type)
                {
                    case typeDestination.File:
                        doc.Load((string)file);
                        break;
                    case typeDestination.MemoryStream:
                        doc.Load((MemoryStream)file);
                        ((MemoryStream)file).Position = 0;
                        break;
                }

                // Validates the XML text held by the loaded document, not the destination itself.
                XmlReader reader = XmlReader.Create(new StringReader(doc.InnerXml), settings);
                errorMessage = string.Empty;
                // Because a handler is attached, schema problems are reported to it instead of
                // stopping the read, so every message is collected before the check below.
                while (reader.Read()) { }

                // Schema errors are collected by the handler into a field that is cleared before
                // each validation, so only this save's messages are thrown.
                if (errorMessage != string.Empty) throw new Exception(errorMessage);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Appends each message followed by a blank line, so several problems come out as separate
        /// paragraphs in the exception text.
        /// </summary>
        private void settings_ValidationEventHandler(object sender, System.Xml.Schema.ValidationEventArgs e)
        {
            errorMessage += e.Message + "\n\n";
        }

        /// <summary>
        /// Signs the record from getStringToEncode and returns the signature in Base64. The hash
        /// argument is the previous document's signature, which chains each invoice to the one
        /// before.
        /// </summary>
        public static string generateHash(DateTime invoiceDate, DateTime systemEntryDate, string invoiceNo, decimal grossTotal, string hash, string chave)
        {
            // Also sets the calling thread's culture as a side effect.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-PT", false);

            string encodedSignature = string.Empty;
            using (RSACryptoServiceProvider provider = new RSACryptoServiceProvider(1024))
            {
                // The key size given to the constructor is replaced by whatever key this XML
                // holds; a key without private parameters cannot sign.
                provider.FromXmlString(chave);

                string stringToEncode = getStringToEncode(invoiceDate, systemEntryDate, invoiceNo, grossTotal, hash);
                // The text is encoded as Windows-1252 before signing, so characters outside that
                // code page do not sign as written.
                byte[] encodedBytes = Encoding.GetEncoding("Windows-1252").GetBytes(stringToEncode);
                // Signs a SHA-1 digest of the bytes with RSA using PKCS#1 v1.5 padding.
                byte[] hashBytes = provider.SignData(encodedBytes, new SHA1CryptoServiceProvider());
                encodedSignature = Convert.ToBase64String(hashBytes);
            }
            return encodedSignature;
        }

        /// <summary>
        /// A pure string builder with no instance state, apart from setting the thread culture.
        /// </summary>
        public static string getStringToEncode(DateTime invoiceDate, DateTime systemEntryDate, string invoiceNo, decimal grossTotal, string hash)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-PT", false);

            // Fields are joined with ';' in a fixed order, e.g. "2013-10-01;2013-10-01T10:15:30;FT
            // A/1;123.45;" followed by the previous document's hash. The gross total uses the
            // invariant culture and two decimals, so the decimal separator is always a dot,
            // whatever the thread culture is.
            return invoiceDate.ToString("yyyy-MM-dd") + ";" + systemEntryDate.ToString("yyyy-MM-ddTHH:mm:ss") +
                ";" + invoiceNo + ";" + grossTotal.ToString("F2", System.Globalization.CultureInfo.InvariantCulture) + ";" + hash;
        }
    }
}
