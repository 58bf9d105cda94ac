/*
 * Collects the parts of a SAF-T audit file whose header uses the AOA currency code: the header,
 * master-file entries, sales invoices and payments. Each add call builds one generated XSD object
 * and appends it to a private list or field. The add calls catch their own exceptions and show
 * them in a message box, so a failing entry is skipped and the caller carries on. Invoice and
 * payment calls also update running debit and credit totals held by the instance. Either
 * saveSaftAO1 overload then assembles everything into one AuditFile, serializes it as Windows-1252
 * XML to a path or a stream, reloads it and validates it against an embedded XSD, throwing on any
 * schema error. A static pair of methods builds a document's text and signs it with RSA over
 * SHA-1.
 */
namespace SaftAO1
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using XSD_SaftAO1;

    /// <summary>
    /// Nothing in this class clears its lists or totals, so every entry added stays in every later
    /// save, and saving twice writes the same entries again plus anything added in between.
    /// </summary>
    public class ClassSaftAO1
    {
        // variavel de retorno com a mensagem de erros de conformidade com o xsd 
        private string errorMessage = string.Empty;

        // variavel do cabeçalho
        private Header saftHeader = null;

        // variavel da lista de general ledger
        private List<GeneralLedgerAccountsAccount> listGeneralLedger = new List<GeneralLedgerAccountsAccount>();

        // variavel da lista de suppliers
        private List<Supplier> listSupplier = new List<Supplier>();

        // objecto para a masterfile
        private AuditFileMasterFiles saftMasterFiles = new AuditFileMasterFiles();

        // variavel para a lista da taxtable
        private List<TaxTableEntry> listTaxTableEntry = new List<TaxTableEntry>();

        // variavel para a lista de clientes
        private List<Customer> listCustomer = new List<Customer>();

        // variavel para a lista de produtos
        private List<Product> listProduct = new List<Product>();

        // lista dos invoices
        private List<SourceDocumentsSalesInvoicesInvoice> listSourceDocumentsSalesInvoicesInvoice = new List<SourceDocumentsSalesInvoicesInvoice>();

        // variaveis totais do debito e credito
        private decimal totalDebit = Convert.ToDecimal(0.0);
        /// <summary>
        /// Summed over all addInvoice calls on this instance, and only for invoices whose status is
        /// N or S. Each line's Item goes to totalDebit when the line is a DebitAmount choice and to
        /// totalCredit otherwise. createAuditFile copies both into the SalesInvoices totals.
        /// </summary>
        private decimal totalCredit = Convert.ToDecimal(0.0);

        // lista dos pagamentos
        private List<SourceDocumentsPaymentsPayment> listSourceDocumentsPaymentsPayment = new List<SourceDocumentsPaymentsPayment>();

        // variaveis totais do debito e credito dos recibos
        private decimal totalPaymentDebit = Convert.ToDecimal(0.0);
        /// <summary>
        /// Built the same way as the invoice totals, but fed by addPayment and only for payments
        /// with status N; createAuditFile copies them into the Payments totals.
        /// </summary>
        private decimal totalPaymentCredit = Convert.ToDecimal(0.0);

        #region[Adiciona Header]
        /// <summary>
        /// Adicina informação do cabeçalho
        /// </summary>
        public void addHeader(
            string companyID,
            string taxRegistrationNumber,
            TaxAccountingBasis taxAccountingBasis,
            string companyName,
            string businessName,
            AddressStructureAO addressStructureAO,
            string fiscalYear,
            DateTime startDate,
            DateTime endDate,
            string taxEntity,
            string productCompanyTaxID,
            string softwareValidationNumber,
            string productID,
            string productVersion,
            string headerComment,
            string telephone,
            string fax,
            string email,
            string website)
        {
            // Replaces any earlier header, so only the last call before saving counts. DateCreated
            // takes the local clock at the moment of this call, not at save time.
            try
            {
                saftHeader = new Header();
                // The audit file version and, further down, the AOA currency code are set here and
                // cannot be chosen by the caller.
                saftHeader.AuditFileVersion = "1.01_01";
                saftHeader.CompanyID = companyID;
                saftHeader.TaxRegistrationNumber = taxRegistrationNumber;
                saftHeader.TaxAccountingBasis = taxAccountingBasis;
                saftHeader.CompanyName = companyName;
                saftHeader.BusinessName = businessName;
                saftHeader.CompanyAddress = addressStructureAO;
                saftHeader.FiscalYear = fiscalYear;
                // Rebuilding the date from year, month and day drops the time of day, so an input
                // of 17:45 on some day becomes 00:00 of that same day.
                saftHeader.StartDate = new DateTime(startDate.Year, startDate.Month, startDate.Day);
                saftHeader.EndDate = new DateTime(endDate.Year, endDate.Month, endDate.Day);
                saftHeader.CurrencyCode = HeaderCurrencyCode.AOA;
                saftHeader.DateCreated = DateTime.Now;
                saftHeader.TaxEntity = taxEntity;
                saftHeader.ProductCompanyTaxID = productCompanyTaxID;
                saftHeader.SoftwareValidationNumber = softwareValidationNumber;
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
                // The exception is shown in a dialog and not rethrown, so the caller cannot tell
                // that the call failed; every add method follows this pattern.
                MessageBox.Show(ex.Message, "excepção: Header", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region[Adiciona General Ledger]
        /// <summary>
        /// Adiciona General Ledger
        /// </summary>
        private void addGeneralLedger(
            string accountID,
            string accountDescription,
            decimal openingDebitBalance,
            decimal openingCreditBalance,
            decimal closingDebitBalence,
            decimal closingCreditBalence,
            GroupingCategory groupingCategory,
            string groupingCode)
        {
            // Builds one ledger account and appends it to listGeneralLedger. The balances are
            // stored as given, with no check between the debit and credit figures.
            try
            {
                GeneralLedgerAccountsAccount generalLedgerAccountsAccount = new GeneralLedgerAccountsAccount();
                generalLedgerAccountsAccount.AccountID = accountID;
                generalLedgerAccountsAccount.AccountDescription = accountDescription;
                generalLedgerAccountsAccount.OpeningDebitBalance = openingDebitBalance;
                generalLedgerAccountsAccount.OpeningCreditBalance = openingCreditBalance;
                generalLedgerAccountsAccount.ClosingDebitBalance = closingDebitBalence;
                generalLedgerAccountsAccount.ClosingCreditBalance = closingCreditBalence;
                generalLedgerAccountsAccount.GroupingCategory = groupingCategory;
                generalLedgerAccountsAccount.GroupingCode = groupingCode;

                listGeneralLedger.Add(generalLedgerAccountsAccount);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: GeneralLedger", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region[Adiciona Supplier]
        /// <summary>
        /// Adicina informação do Supplier
        /// </summary>
        private void addSupplier(
            string supplierID,
            string accountID,
            string supplierTaxID,
            string companyName,
            string contact,
            string billingAddress_buildingNumber,
            string billingAddress_streetName,
            string billingAddress_addressDetail,
            string billingAddress_city,
            string billingAddress_postalCode,
            string billingAddress_province,
            string billingAddress_country,
            string shipFromAddress_buildingNumber,
            string shipFromAddress_streetName,
            string shipFromAddress_addressDetail,
            string shipFromAddress_city,
            string shipFromAddress_postalCode,
            string shipFromAddress_province,
            string shipFromAddress_country,
            string telephone,
            string fax,
            string email,
            string website,
            string selfBillingIndicator)
        {
            // Builds one supplier. The billing address is always created, even when all its parts
            // are empty, while the ship-from address is optional.
            try
            {
                Supplier supplier = new Supplier();
                supplier.SupplierID = supplierID;
                supplier.AccountID = accountID;
                supplier.SupplierTaxID = supplierTaxID;
                supplier.CompanyName = companyName;
                supplier.Contact = contact;

                SupplierAddressStructure supplierAddressStructureBilling = new SupplierAddressStructure();
                supplierAddressStructureBilling.BuildingNumber = billingAddress_buildingNumber;
                supplierAddressStructureBilling.StreetName = billingAddress_streetName;
                supplierAddressStructureBilling.AddressDetail = billingAddress_addressDetail;
                supplierAddressStructureBilling.City = billingAddress_city;
                supplierAddressStructureBilling.PostalCode = billingAddress_postalCode;
                supplierAddressStructureBilling.Province = billingAddress_province;
                supplierAddressStructureBilling.Country = billingAddress_country;
                supplier.BillingAddress = supplierAddressStructureBilling;

                //Só coloca este nó se foram preenchidos os campos obrigatórios, que no Xsd estão anotados como minOccurs=1
                if (!(String.IsNullOrEmpty(shipFromAddress_addressDetail) && String.IsNullOrEmpty(shipFromAddress_city) && String.IsNullOrEmpty(shipFromAddress_postalCode)) || !String.IsNullOrEmpty(shipFromAddress_country))
                {
                    // The node is written when address detail, city or postal code is filled, or
                    // when the country is filled. With only the country given, the one-element
                    // array is still created; with all four empty, ShipFromAddress stays unset.
                    supplier.ShipFromAddress = new SupplierAddressStructure[1];
                    supplier.ShipFromAddress[0] = new SupplierAddressStructure();
                    supplier.ShipFromAddress[0].BuildingNumber = shipFromAddress_buildingNumber;
                    supplier.ShipFromAddress[0].StreetName = shipFromAddress_streetName;
                    supplier.ShipFromAddress[0].AddressDetail = shipFromAddress_addressDetail;
                    supplier.ShipFromAddress[0].City = shipFromAddress_city;
                    supplier.ShipFromAddress[0].PostalCode = shipFromAddress_postalCode;
                    supplier.ShipFromAddress[0].Province = shipFromAddress_province;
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
                MessageBox.Show(ex.Message, "excepção: Supplier", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region[Adiciona Tax Table]
        public void addTaxTableEntry(
            TaxType taxType,
            string taxCountryRegion,
            string taxCode,
            string description,
            DateTime taxExpirationDate,
            ItemChoiceType2 itemChoiceType,
            decimal item)
        {
            // itemChoiceType tells the serializer which XML element the single decimal item is
            // written as, so the choice and the value must be passed as a matching pair.
            try
            {
                TaxTableEntry taxTableEntry = new TaxTableEntry();
                taxTableEntry.TaxType = taxType;
                taxTableEntry.TaxCountryRegion = taxCountryRegion;
                taxTableEntry.TaxCode = taxCode;
                taxTableEntry.Description = description;
                taxTableEntry.TaxExpirationDate = taxExpirationDate;
                taxTableEntry.ItemElementName = itemChoiceType;
                taxTableEntry.Item = item;

                listTaxTableEntry.Add(taxTableEntry);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: TaxTableEntry", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region[Adiciona Cientes]
        public void addCustomer(
            string customerID,
            string accountID,
            string customerTaxID,
            string companyName,
            string contact,
            AddressStructure billingAddress,
            AddressStructure shipToAddress,
            string telephone,
            string fax,
            string email,
            string website,
            string selfBillingIndicator)
        {
            // ShipToAddress always holds exactly one element, the address passed in, so this
            // method cannot give a customer more than one ship-to address.
            try
            {
                Customer customer = new Customer();
                customer.CustomerID = customerID;
                customer.AccountID = accountID;
                customer.CustomerTaxID = customerTaxID;
                customer.CompanyName = companyName;
                customer.Contact = contact;
                customer.BillingAddress = billingAddress;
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
                MessageBox.Show(ex.Message, "excepção: Customer", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region[Adiciona Produtos]
        /// <summary>
        /// Adicina informação do produto
        /// </summary>
        public void addProduct(ProductType productType, string productCode, string productGroup, string productDescription, string productNumberCode)
        {
            // Appends one product. There is no check for a product code already in the list, so a
            // repeated call writes the product twice.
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
                MessageBox.Show(ex.Message, "excepção: Product", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region[Adicionar Invoices]
        public void addInvoice(
            string invoiceNo,
            SourceDocumentsSalesInvoicesInvoiceDocumentStatus documentStatus,
            string hash,
            string hashControl,
            string period,
            DateTime invoiceDate,
            InvoiceType invoiceType,
            string selfBillingIndicator,
            string cashVATSchemeIndicator,
            string thirdPartiesBillingIndicator,
            string sourceID,
            string eACCode,
            DateTime systemEntryDate,
            string transactionID,
            string customerID,
            ShippingPointStructure shipTo,
            ShippingPointStructure shipFrom,
            string movementEndTime,
            string movementStartTime,
            List<SourceDocumentsSalesInvoicesInvoiceLine> listSourceDocumentsSalesInvoicesInvoiceLine)
        {
            // Builds one sales invoice, computes its DocumentTotals from the lines and adds each
            // line amount to the instance-wide debit or credit total. The hash passed in is stored
            // as given; it is not computed here.
            try
            {
                // Switches the calling thread to the pt-PT culture, and the thread keeps that
                // culture after return. The ToString("F") and Convert.ToDecimal round trip below
                // and the parsing of the movement times both rely on it. For example, 228 is
                // written as "228,00" and read back with the comma as the decimal separator.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-PT", false);

                SourceDocumentsSalesInvoicesInvoice sourceDocumentsSalesInvoicesInvoice = new SourceDocumentsSalesInvoicesInvoice();
                sourceDocumentsSalesInvoicesInvoice.InvoiceNo = invoiceNo;
                sourceDocumentsSalesInvoicesInvoice.DocumentStatus = documentStatus;
                sourceDocumentsSalesInvoicesInvoice.Hash = hash;
                sourceDocumentsSalesInvoicesInvoice.HashControl = hashControl;
                sourceDocumentsSalesInvoicesInvoice.Period = period;
                sourceDocumentsSalesInvoicesInvoice.InvoiceDate = invoiceDate;
                sourceDocumentsSalesInvoicesInvoice.InvoiceType = invoiceType;
                sourceDocumentsSalesInvoicesInvoice.SpecialRegimes = new SpecialRegimes
                {
                    SelfBillingIndicator = selfBillingIndicator,
                    CashVATSchemeIndicator = cashVATSchemeIndicator,
                    ThirdPartiesBillingIndicator = thirdPartiesBillingIndicator
                };
                sourceDocumentsSalesInvoicesInvoice.SourceID = sourceID;
                sourceDocumentsSalesInvoicesInvoice.EACCode = eACCode;
                // Formatting to whole seconds and parsing back drops any fraction, so 10:15:30.742
                // becomes 10:15:30, the same precision getStringToEncode uses when the document
                // text is signed.
                sourceDocumentsSalesInvoicesInvoice.SystemEntryDate = Convert.ToDateTime(systemEntryDate.ToString("yyyy-MM-ddTHH:mm:ss"));
                sourceDocumentsSalesInvoicesInvoice.TransactionID = transactionID;
                sourceDocumentsSalesInvoicesInvoice.CustomerID = customerID;
                sourceDocumentsSalesInvoicesInvoice.ShipTo = shipTo;
                sourceDocumentsSalesInvoicesInvoice.ShipFrom = shipFrom;
                // Movement times are optional: a null or empty string leaves the property unset.
                // Otherwise the text is parsed with the pt-PT culture set above, and text that
                // cannot be parsed throws, so the whole invoice is skipped by the catch below.
                if (!String.IsNullOrEmpty(movementEndTime))
                {
                    sourceDocumentsSalesInvoicesInvoice.MovementEndTime = Convert.ToDateTime(movementEndTime);
                }
                if (!String.IsNullOrEmpty(movementStartTime))
                {
                    sourceDocumentsSalesInvoicesInvoice.MovementStartTime = Convert.ToDateTime(movementStartTime);
                }
                // The line array is copied from the list, so later changes to the caller's list do
                // not alter this invoice, though the line objects themselves are shared.
                sourceDocumentsSalesInvoicesInvoice.Line = listSourceDocumentsSalesInvoicesInvoiceLine.ToArray();
                // Totals are computed only when the new invoice carries none. NetTotal sums every
                // line Item, debit or credit alike. TaxPayable adds either Item times the
                // percentage or a fixed tax amount per line, and GrossTotal is the sum of the two.
                // For example, lines of 200 at 14% and 50 at 0% give tax 28, net 250 and gross
                // 278.
                if (sourceDocumentsSalesInvoicesInvoice.DocumentTotals == null)
                {
                    decimal totalTax = 0;
                    decimal totalLine = 0;
                    foreach (SourceDocumentsSalesInvoicesInvoiceLine sourceDocumentsSalesInvoicesInvoiceLine in listSourceDocumentsSalesInvoicesInvoiceLine)
                    {
                        //soma para o totalCredit e totalDebit, se Normal
                        if (sourceDocumentsSalesInvoicesInvoice.DocumentStatus.InvoiceStatus == InvoiceStatus.N
                            || sourceDocumentsSalesInvoicesInvoice.DocumentStatus.InvoiceStatus == InvoiceStatus.S
                            )
                        {
                            //soma para o debit ou para o credit
                            if (sourceDocumentsSalesInvoicesInvoiceLine.ItemElementName == ItemChoiceType4.DebitAmount)
                                totalDebit += sourceDocumentsSalesInvoicesInvoiceLine.Item;
                            else
                                totalCredit += sourceDocumentsSalesInvoicesInvoiceLine.Item;
                        }

                        //variaveis do documenttotals
                        totalLine += sourceDocumentsSalesInvoicesInvoiceLine.Item;

                        // A line without a Tax object adds nothing to TaxPayable, and a tax choice
                        // other than a percentage is taken as an absolute amount and added
                        // unchanged.
                        if (sourceDocumentsSalesInvoicesInvoiceLine.Tax != null)
                        {
                            if (sourceDocumentsSalesInvoicesInvoiceLine.Tax.ItemElementName == ItemChoiceType1.TaxPercentage)
                                totalTax += (sourceDocumentsSalesInvoicesInvoiceLine.Item * (sourceDocumentsSalesInvoicesInvoiceLine.Tax.Item / 100));
                            else
                                totalTax += (sourceDocumentsSalesInvoicesInvoiceLine.Tax.Item);
                        }
                    }
                    sourceDocumentsSalesInvoicesInvoice.DocumentTotals = new SourceDocumentsSalesInvoicesInvoiceDocumentTotals();
                    // ToString("F") rounds to the culture's default number of decimals, two for
                    // pt-PT, and Convert.ToDecimal parses the text back with the same culture, so
                    // each total is stored with two decimals. Tax is rounded only here, after
                    // summing: two lines with 0.125 tax each give 0.25, not 0.26.
                    sourceDocumentsSalesInvoicesInvoice.DocumentTotals.TaxPayable = Convert.ToDecimal(totalTax.ToString("F"));
                    sourceDocumentsSalesInvoicesInvoice.DocumentTotals.NetTotal = Convert.ToDecimal(totalLine.ToString("F"));
                    sourceDocumentsSalesInvoicesInvoice.DocumentTotals.GrossTotal = Convert.ToDecimal((totalLine + totalTax).ToString("F"));
                }

                // An empty line list still adds the invoice, with all three totals at zero.
                listSourceDocumentsSalesInvoicesInvoice.Add(sourceDocumentsSalesInvoicesInvoice);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: Invoice", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region[Adicionar Pagamentos]
        public void addPayment(
            string paymentRefNo,
            DateTime paymentDate,
            SAFTAOPaymentType paymentType,
            SourceDocumentsPaymentsPaymentDocumentStatus documentStatus,
            List<PaymentMethod> listPaymentMethod,
            string sourceID,
            DateTime systemEntryDate,
            string customerID,
            List<SourceDocumentsPaymentsPaymentLine> listSourceDocumentsPaymentsPaymentLine)
        {
            // Builds one payment in the same way as addInvoice, with its own rules for tax and
            // totals.
            try
            {
                // The culture switch matters here for the round trip of the entry date, whose time
                // separator comes from the culture. The totals below use decimal.Round rather than
                // text formatting.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-PT", false);

                SourceDocumentsPaymentsPayment sourceDocumentsPaymentsPayment = new SourceDocumentsPaymentsPayment();
                sourceDocumentsPaymentsPayment.PaymentRefNo = paymentRefNo;
                sourceDocumentsPaymentsPayment.TransactionDate = paymentDate;
                sourceDocumentsPaymentsPayment.PaymentType = paymentType;
                sourceDocumentsPaymentsPayment.DocumentStatus = documentStatus;
                // Both the payment method list and the line list must be non-null: ToArray on a
                // null list throws, and the payment is then skipped by the catch below.
                sourceDocumentsPaymentsPayment.PaymentMethod = listPaymentMethod.ToArray();
                sourceDocumentsPaymentsPayment.SourceID = sourceID;
                sourceDocumentsPaymentsPayment.SystemEntryDate = Convert.ToDateTime(systemEntryDate.ToString("yyyy-MM-ddTHH:mm:ss"));
                sourceDocumentsPaymentsPayment.CustomerID = customerID;
                sourceDocumentsPaymentsPayment.Line = listSourceDocumentsPaymentsPaymentLine.ToArray();
                // This differs from the invoice totals in three ways. A percentage tax is rounded
                // to two decimals per line before summing, a TaxAmount choice adds the amount, and
                // any other tax choice adds the line Item itself. For example, a line of 100.05 at
                // 14% adds 14.007, rounded to 14.01.
                if (sourceDocumentsPaymentsPayment.DocumentTotals == null)
                {
                    decimal totalTax = 0;
                    decimal totalLine = 0;
                    // Each line's Item always counts toward NetTotal. It counts toward the
                    // instance-wide payment debit or credit total only when the payment status is
                    // N; invoices, by contrast, also count status S.
                    foreach (SourceDocumentsPaymentsPaymentLine sourceDocumentsPaymentsPaymentLine in listSourceDocumentsPaymentsPaymentLine)
                    {
                        //soma para o totalCredit e totalDebit, se Normal
                        if (sourceDocumentsPaymentsPayment.DocumentStatus.PaymentStatus == PaymentStatus.N)
                        {
                            //soma para o debit ou para o credit
                            if (sourceDocumentsPaymentsPaymentLine.ItemElementName == ItemChoiceType8.DebitAmount)
                            {
                                totalPaymentDebit += sourceDocumentsPaymentsPaymentLine.Item;
                            }
                            else
                            {
                                totalPaymentCredit += sourceDocumentsPaymentsPaymentLine.Item;
                            }
                        }

                        //variaveis do documenttotals
                        totalLine += sourceDocumentsPaymentsPaymentLine.Item;

                        if (sourceDocumentsPaymentsPaymentLine.Tax != null)
                        {
                            if (sourceDocumentsPaymentsPaymentLine.Tax.ItemElementName == ItemChoiceType.TaxPercentage)
                            {
                                totalTax += Math.Round(sourceDocumentsPaymentsPaymentLine.Item * (sourceDocumentsPaymentsPaymentLine.Tax.Item / 100), 2);
                            }
                            else if (sourceDocumentsPaymentsPaymentLine.Tax.ItemElementName == ItemChoiceType.TaxAmount)
                            {
                                totalTax += (sourceDocumentsPaymentsPaymentLine.Tax.Item);
                            }
                            else totalTax += (sourceDocumentsPaymentsPaymentLine.Item);
                        }
                    }
                    sourceDocumentsPaymentsPayment.DocumentTotals = new SourceDocumentsPaymentsPaymentDocumentTotals();
                    // AwayFromZero rounds a half cent outward, so 12.345 becomes 12.35 and -12.345
                    // becomes -12.35. Math.Round above uses its default, which rounds halves to
                    // even, so 14.005 becomes 14.00 per line.
                    sourceDocumentsPaymentsPayment.DocumentTotals.TaxPayable = decimal.Round(totalTax, 2, MidpointRounding.AwayFromZero);
                    sourceDocumentsPaymentsPayment.DocumentTotals.NetTotal = decimal.Round(totalLine, 2, MidpointRounding.AwayFromZero);
                    sourceDocumentsPaymentsPayment.DocumentTotals.GrossTotal = decimal.Round(totalLine + totalTax, 2, MidpointRounding.AwayFromZero);
                }

                listSourceDocumentsPaymentsPayment.Add(sourceDocumentsPaymentsPayment);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: Invoice", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region[Cria Ficheiro SAFT]
        /// <summary>
        /// Método que cria um ficheiro SAFT AO
        /// </summary>
        public MemoryStream saveSaftAO1()
        {
            // saveFile rewinds the stream before validation, and validation reads it again, so it
            // is rewound once more here so the caller can read the XML from the start.
            MemoryStream file = new MemoryStream();

            saveFile(file, typeDestination.MemoryStream);
            file.Position = 0;

            return file;
        }

        /// <summary>
        /// Método que cria um ficheiro SAFT AO
        /// </summary>
        public void saveSaftAO1(string destinationPath)
        {
            // The file at destinationPath is overwritten, and it stays on disk even when the
            // validation that follows throws.
            saveFile(destinationPath, typeDestination.File);
        }

        /// <summary>
        /// file is a path string or a MemoryStream depending on type, and a mismatched pair makes
        /// the cast fail. The XML is fully written before xmlValidator runs, so schema errors reach
        /// the caller as an exception after the output already exists.
        /// </summary>
        private void saveFile(object file, typeDestination type)
        {
            try
            {
                AuditFile fileToCreate = createAuditFile();

                XmlSerializer serializer = new XmlSerializer(typeof(AuditFile));
                StreamWriter writer = null;

                switch (type)
                {
                    case typeDestination.File:
                        writer = new StreamWriter((string)file, false, System.Text.Encoding.GetEncoding("Windows-1252"));
                        serializer.Serialize(writer, fileToCreate);
                        writer.Close();

                        break;
                    case typeDestination.MemoryStream:
                        // The writer is left open here because closing a StreamWriter also closes
                        // the MemoryStream that is handed back to the caller.
                        writer = new StreamWriter((MemoryStream)file, Encoding.GetEncoding("Windows-1252"));
                        serializer.Serialize(writer, fileToCreate);

                        ((MemoryStream)file).Position = 0;

                        break;
                }

                xmlValidator(file, type);
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region[AuditFile]
        /// <summary>
        /// Cria o SaftPT em função das informações fornecidas.
        /// </summary>
        private AuditFile createAuditFile()
        {
            try
            {
                AuditFile SAFT = new AuditFile();

                #region [Header]
                // Header holds whatever the last addHeader call built, and stays null if addHeader
                // was never called.
                SAFT.Header = saftHeader;
                #endregion

                #region [MasterFiles]
                //masterfiles - Customer
                saftMasterFiles.Customer = listCustomer.ToArray();

                //masterfiles - Product
                saftMasterFiles.Product = listProduct.ToArray();

                //masterfiles - TaxTable
                saftMasterFiles.TaxTable = listTaxTableEntry.ToArray();

                // The same saftMasterFiles object is reused and its arrays are replaced on each
                // build, so every save reflects the lists as they stand at that moment.
                SAFT.MasterFiles = saftMasterFiles;
                #endregion

                #region [SourceDocuments]
                SourceDocuments sourceDocuments = new SourceDocuments();

                //SourceDocuments - SalesInvoices
                SourceDocumentsSalesInvoices sourceDocumentsSalesInvoices = new SourceDocumentsSalesInvoices();
                // NumberOfEntries counts every invoice, whatever its status, while TotalDebit and
                // TotalCredit include only invoices with status N or S, as summed in addInvoice.
                sourceDocumentsSalesInvoices.NumberOfEntries = listSourceDocumentsSalesInvoicesInvoice.Count.ToString();
                sourceDocumentsSalesInvoices.TotalCredit = totalCredit;
                sourceDocumentsSalesInvoices.TotalDebit = totalDebit;
                sourceDocumentsSalesInvoices.Invoice = listSourceDocumentsSalesInvoicesInvoice.ToArray();
                sourceDocuments.SalesInvoices = sourceDocumentsSalesInvoices;

                //SourceDocuments - Payments
                SourceDocumentsPayments sourceDocumentsPayments = new SourceDocumentsPayments();
                // Payments follow the same pattern: every payment is counted, but only those with
                // status N feed the totals.
                sourceDocumentsPayments.NumberOfEntries = listSourceDocumentsPaymentsPayment.Count.ToString();
                sourceDocumentsPayments.TotalCredit = totalPaymentCredit;
                sourceDocumentsPayments.TotalDebit = totalPaymentDebit;
                sourceDocumentsPayments.Payment = listSourceDocumentsPaymentsPayment.ToArray();
                sourceDocuments.Payments = sourceDocumentsPayments;

                SAFT.SourceDocuments = sourceDocuments;
                #endregion
                return SAFT;
            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region[ValidaXml]
        /// <summary>
        /// validação do xsd.
        /// </summary>
        /// <param name="file">previamente para validar</param>
        private void xmlValidator(object file, typeDestination type)
        {
            try
            {
                // The schema is read from a resource embedded in this assembly under a fixed name.
                // If that resource is absent, GetManifestResourceStream returns null and
                // XmlReader.Create throws.
                Assembly executingAssembly = Assembly.GetExecutingAssembly();
                Stream schemaStream = executingAssembly.GetManifestResourceStream("SaftPT2010.SAFTAO1.01_01.xsd");
                XmlReader reader = XmlReader.Create(schemaStream);

                XmlReaderSettings settings = new XmlReaderSettings();
                settings.Schemas.Add(null, reader);
                // With a handler attached, schema errors do not throw during reading. They go to
                // settings_ValidationEventHandler, which gathers them into errorMessage.
                settings.ValidationEventHandler += new ValidationEventHandler(settings_ValidationEventHandler);
                settings.ValidationType = ValidationType.Schema;

                XmlDocument document = new XmlDocument();

                switch (type)
                {
                    case typeDestination.File:
                        // The document is loaded back from where saveFile wrote it, so the check
                        // covers the output actually produced.
                        document.Load((string)file);
                        break;
                    case typeDestination.MemoryStream:
                        document.Load((MemoryStream)file);
                        break;
                }

                // Validation runs on InnerXml through a StringReader, that is, on text already
                // decoded from Windows-1252, so the encoding named in the XML declaration plays no
                // part here.
                XmlReader reader2 = XmlReader.Create(new StringReader(document.InnerXml), settings);
                // Cleared before reading so that messages from an earlier save do not carry over.
                errorMessage = string.Empty;
                // Reading every node to the end is what drives the schema validation; the nodes
                // themselves are not used.
                while (reader2.Read())
                {
                    // ignored
                }

                // se existir alguma excepção atira mensagem para a camanda superior
                if (errorMessage != string.Empty) throw new Exception(errorMessage);

            }
            catch
            {
                throw;
            }
        }
        #endregion

        #region[settings_ValidationEventHandler]
        private void settings_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            // Each message is followed by a blank line, so several errors appear as separate
            // paragraphs in the single exception thrown by xmlValidator.
            errorMessage += e.Message + "\n\n";
        }
        #endregion

        #region[generateHash]
        /// <summary>
        /// Método estático para a geração das assinaturas
        /// </summary>
        public static string generateHash(DateTime invoiceDate, DateTime systemEntryDate, string invoiceNo, decimal grossTotal, string hash, string chave)
        {
            // passo records the last step reached, so the wrapped exception says where signing
            // failed. For example, a malformed key in chave gives a message starting "Erro em
            // generateHash(3)".
            string passo = string.Empty;
            try
            {
                passo = "1";
                // Sets pt-PT on the calling thread, and the thread keeps it after return.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-PT", false);
                passo = "2";
                //Documento a ser assinado
                string signature = string.Empty;

                //criar o objecto RSA e definir a chave privada
                using (RSACryptoServiceProvider rsaCsp = new RSACryptoServiceProvider(1024))
                {
                    passo = "3";
                    // The 1024 given to the constructor is replaced by whatever key chave
                    // describes. The XML must include the private key parameters for SignData to
                    // succeed.
                    rsaCsp.FromXmlString(chave);

                    passo = "4";
                    ASCIIEncoding asciiEncoding = new ASCIIEncoding();
                    // The signed text is built by getStringToEncode, so a change to its format
                    // changes every signature.
                    string stringToEncode = getStringToEncode(invoiceDate, systemEntryDate, invoiceNo, grossTotal, hash);

                    passo = "5";
                    //converte o documento para um array de bytes
                    byte[] bytesToSign = Encoding.GetEncoding("utf-8").GetBytes(stringToEncode);

                    // SignData hashes the UTF-8 bytes with SHA-1 and signs the digest with RSA
                    // PKCS#1 v1.5 padding.
                    passo = "6";
                    //assina o documento e guarda a assinatura na variável
                    byte[] signedBytes = rsaCsp.SignData(bytesToSign, new SHA1CryptoServiceProvider());

                    passo = "7";
                    // With a 1024-bit key the signature is 128 bytes, which gives 172 Base64
                    // characters.
                    signature = Convert.ToBase64String(signedBytes);
                }

                //retorna a assinatura gerada
                return signature;
            }
            catch (Exception ex)
            {
                string msg = string.Format("Erro em generateHash({0}){1}{2}", passo, Environment.NewLine, ex.Message);

                throw new Exception(msg, ex);
            }
        }

        /// <summary>
        /// Joins five fields with semicolons: the invoice date as year-month-day, the entry time to
        /// the second with a T separator, the number, grossTotal with two decimals and a point, and
        /// the hash passed in. A gross total of 1234.5 gives "1234.50" and 7 gives "7.00", whatever
        /// the thread culture.
        /// </summary>
        public static string getStringToEncode(DateTime invoiceDate, DateTime systemEntryDate, string invoiceNo, decimal grossTotal, string hash)
        {
            try
            {
                // The culture matters for the time part, because ':' in a custom date format is
                // the culture's time separator, which pt-PT renders as a colon.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-PT", false);
                return
                    invoiceDate.ToString("yyyy-MM-dd") + ";"
                    + systemEntryDate.ToString("yyyy-MM-ddTHH:mm:ss") + ";"
                    + invoiceNo + ";"
                    + grossTotal.ToString("F2", CultureInfo.InvariantCulture) + ";"
                    + hash;
            }
            catch (Exception ex)
            {
                string msg = string.Format("Erro em getStringToEncode{0}{1}", Environment.NewLine, ex.Message);

                throw new Exception(msg, ex);
            }
        }
        #endregion

        /// <summary>
        /// Tells saveFile and xmlValidator how to cast their object argument: a path string for
        /// File, a MemoryStream for MemoryStream.
        /// </summary>
        private enum typeDestination
        {
            File,
            MemoryStream
        }
    }
}
