using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Reflection;
using System.Windows.Forms;
using SaftPT2010.XSD_SaftPT2010;
using System.Security;
using System.Security.Cryptography;
using System.IO;
using System.Threading;
using System.Globalization;

namespace SaftPT2010
{
    /// <summary>
    /// Collects header, master-file and sales-invoice data in memory and then serializes it all to
    /// one audit XML file. The save methods read everything added so far, so the add calls must
    /// come before saving.
    /// </summary>
    public class ClassSaftPT2010
    {
        Header saftHeader = null;
        ArrayList saftMasterFiles = new ArrayList();
        List<TaxTableEntry> listTaxTableEntry = new List<TaxTableEntry>();
        List<SourceDocumentsSalesInvoicesInvoice> listSourceDocumentsSalesInvoicesInvoice = new List<SourceDocumentsSalesInvoicesInvoice>();
        /// <summary>
        /// Total a débito do ficheiro
        /// </summary>
        private decimal totalDebit = 0;
        /// <summary>
        /// Total a crédito do ficheiro
        /// </summary>
        private decimal totalCredit = 0;
        /// <summary>
        /// Guarda as mensagens erros caso occorra erros de validação
        /// </summary>
        string errorMessage = string.Empty;

        /// <summary>
        /// Cria o cabeçalho
        /// </summary>
        /// <param name="companyID">NIF do cliente</param>
        /// <param name="taxRegistrationNumber">NIF do cliente</param>
        /// <param name="taxAccountingBasis">Tipo de contabilidade (Comercial | Produtor | Integrada | Consignado)</param>
        /// <param name="companyName">Nome da empresa</param>
        /// <param name="businessName">Actividade</param>
        /// <param name="addressStructurePT">Endereço</param>
        /// <param name="fiscalYear">Ano fiscal</param>    
        /// <param name="startDate">Período inicial</param> 
        /// <param name="endDate">Período final</param>  
        /// <param name="taxEntity">Segmento de actividade(Global: por defeito, ou Segmentada)</param>   
        /// <param name="productCompanyTaxID">Nif do produtor</param>
        /// <param name="softwareCertificateNumber">Número do certificado do produtor</param>
        /// <param name="productID">Nome do produtor</param>
        /// <param name="productVersion">Versão do produtor</param>
        /// <param name="headerComment">Comentário</param>    
        /// <param name="telephone">Telefone</param>      
        /// <param name="fax">Fax</param>               
        /// <param name="email">E-mail</param>                 
        /// <param name="website">Página Web</param>
        public void addHeader(string companyID, string taxRegistrationNumber, TaxAccountingBasis taxAccountingBasis,
        string companyName, string businessName, AddressStructurePT addressStructurePT, string fiscalYear, DateTime startDate, DateTime endDate,
        string taxEntity, string productCompanyTaxID, string softwareCertificateNumber, string productID, string productVersion, string headerComment,
        string telephone, string fax, string email, string website)
        {
            try
            {
                saftHeader = new Header();
                // This fixed version is written into every header. The file is checked against the
                // embedded SAFTPT_1_01 schema.
                saftHeader.AuditFileVersion = "1.01_01";
                saftHeader.CompanyID = companyID;
                saftHeader.TaxRegistrationNumber = taxRegistrationNumber;
                saftHeader.TaxAccountingBasis = taxAccountingBasis;
                saftHeader.CompanyName = companyName;
                saftHeader.BusinessName = businessName;
                saftHeader.CompanyAddress = addressStructurePT;
                saftHeader.FiscalYear = fiscalYear;
                // The time of day is dropped, so 2010-01-01 14:30 becomes 2010-01-01 00:00.
                // EndDate gets the same treatment.
                saftHeader.StartDate = new DateTime(startDate.Year, startDate.Month, startDate.Day);
                saftHeader.EndDate = new DateTime(endDate.Year, endDate.Month, endDate.Day);
                saftHeader.CurrencyCode = "EUR";
                // DateCreated is the moment addHeader runs, not the moment the file is saved.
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
                // Errors are shown and swallowed. In that case saftHeader may be left as a partly
                // filled Header.
                MessageBox.Show(ex.Message, "excepção: Header", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


#region General Ledger
        
        /// <summary>
        /// Detalhe da contabilidade
        /// </summary>
        /// <param name="accountID">Código da conta</param>
        /// <param name="accountDescription">Defição da conta</param>
        /// <param name="openingDebitBalance">Saldo débito inicial</param>
        /// <param name="openingCreditBalance">Saldo crèdito inicial</param>
        private void addGeneralLedger(string accountID, string accountDescription, decimal openingDebitBalance = 0, decimal openingCreditBalance = 0)
        {
            try
            {

                GeneralLedger generalLedger = new GeneralLedger();
                generalLedger.AccountID = accountID;
                generalLedger.AccountDescription = accountDescription;
                generalLedger.OpeningDebitBalance = openingDebitBalance;
                generalLedger.OpeningCreditBalance = openingCreditBalance;
                saftMasterFiles.Add(generalLedger);

            }
            catch (Exception ex)
            {
                // Here, and in the other add methods, an error is shown and nothing is added to
                // the list.
                MessageBox.Show(ex.Message, "excepção: GeneralLedger", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Fornecedores de bens ou serviços
        /// </summary>
        /// <param name="supplierID">Número de identificação do fornecedor</param>
        /// <param name="accountID">Identificação da conta de fornecedor no Plano de Contas.</param>
        /// <param name="supplierTaxID">NIF</param>
        /// <param name="companyName">Nome</param>
        /// <param name="contact">Nome do contacto</param>
        /// <param name="billingAddress_buildingNumber">NºCasa do Endereço do fornecedor</param>
        /// <param name="billingAddress_streetName">Nome da rua do Endereço do fornecedor</param>
        /// <param name="billingAddress_addressDetail">Detalhe do endereço do fornecedor</param>
        /// <param name="billingAddress_city">Localidade do Endereço do fornecedor</param>
        /// <param name="billingAddress_postalCode">Código Postal do Endereço do fornecedor</param>
        /// <param name="billingAddress_region">Região do Endereço do fornecedor</param>
        /// <param name="billingAddress_country">País do Endereço do fornecedor</param>
        /// <param name="shipFromAddress_buildingNumber">NºCasa do Endereço do fornecedor</param>
        /// <param name="shipFromAddress_streetName">Nome da rua do Endereço do fornecedor</param>
        /// <param name="shipFromAddress_addressDetail">Detalhe do endereço do fornecedor</param>
        /// <param name="shipFromAddress_city">Localidade do Endereço do fornecedor</param>
        /// <param name="shipFromAddress_postalCode">Código Postal do Endereço do fornecedor</param>
        /// <param name="shipFromAddress_region">Região do Endereço do fornecedor</param>
        /// <param name="shipFromAddress_country">País do Endereço do fornecedor</param>
        /// <param name="telephone">Telefone</param>       
        /// <param name="fax">Fax</param>              
        /// <param name="email">E-mail</param>    
        /// <param name="website">Página Web</param>    
        /// <param name="selfBillingIndicator">Autofacturação.(0: Isenta; 1: não isenta, por defeito  )</param>    
        private void addSupplier(string supplierID, string accountID, string supplierTaxID, string companyName, string contact, string billingAddress_buildingNumber, string billingAddress_streetName,
                                    string billingAddress_addressDetail, string billingAddress_city, string billingAddress_postalCode, string billingAddress_region, string billingAddress_country, string shipFromAddress_buildingNumber,
                                    string shipFromAddress_streetName, string shipFromAddress_addressDetail, string shipFromAddress_city, string shipFromAddress_postalCode, string shipFromAddress_region,
                                    string shipFromAddress_country, string telephone, string fax, string email, string website, string selfBillingIndicator)
        {
            try
            {
                Supplier supplier = new Supplier();
                supplier.SupplierID = supplierID;
                supplier.AccountID = accountID;
                supplier.SupplierTaxID = supplierTaxID;
                supplier.CompanyName = companyName;
                supplier.Contact = contact;
                supplier.BillingAddress = new SupplierAddressStructure()
                {
                    BuildingNumber = billingAddress_buildingNumber,
                    StreetName = billingAddress_streetName,
                    AddressDetail = billingAddress_addressDetail,
                    City = billingAddress_city,
                    PostalCode = billingAddress_postalCode,
                    Region = billingAddress_region,
                    Country = billingAddress_country
                };
                // ShipFromAddress is created only when detail, city, postal code or country is
                // set. Building number, street name or region on their own do not create it.
                if (!string.IsNullOrEmpty(shipFromAddress_addressDetail) || !string.IsNullOrEmpty(shipFromAddress_city) || !string.IsNullOrEmpty(shipFromAddress_postalCode) || !string.IsNullOrEmpty(shipFromAddress_country))
                    supplier.ShipFromAddress = new SupplierAddressStructure()
                    {
                        BuildingNumber = shipFromAddress_buildingNumber,
                        StreetName = shipFromAddress_streetName,
                        AddressDetail = shipFromAddress_addressDetail,
                        City = shipFromAddress_city,
                        PostalCode = shipFromAddress_postalCode,
                        Region = shipFromAddress_region,
                        Country = shipFromAddress_country
                    };
                supplier.Telephone = telephone;
                supplier.Fax = fax;
                supplier.Email = email;
                supplier.Website = website;
                supplier.SelfBillingIndicator = selfBillingIndicator;
                saftMasterFiles.Add(supplier);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: Supplier", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

#endregion

#region "FuncaoPadrao"

        /// <summary>
        /// TableEntry
        /// </summary>
        /// <param name="taxType">Código do imposto</param>
        /// <param name="taxCountryRegion">Região do imposto</param>
        /// <param name="taxCode">Código do Imposto</param>
        /// <param name="description">Descrição do Imposto</param>
        /// <param name="taxExpirationDate">Data da validade do imposto</param>
        /// <param name="itemChoiceType">Percentagem ou Valor</param>
        /// <param name="item">Percentagem ou Valor</param>
        /// <example>addTaxTableEntry(TaxType.IVA, "PT", "NOR", "IVA à taxa normal de 23%", new DateTime(), ItemChoiceType.TaxPercentage, 23);</example>
        public void addTaxTableEntry(TaxType taxType, string taxCountryRegion, string taxCode, string description, DateTime taxExpirationDate, ItemChoiceType itemChoiceType, decimal item)
        {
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

        
        /// <summary>
        /// Cliente de bens ou serviços
        /// </summary>
        /// <param name="customerID">Número de identificação do cliente</param>
        /// <param name="accountID">Identificação da conta de cliente no Plano de Contas.</param>
        /// <param name="customerTaxID">NIF</param>
        /// <param name="companyName">Nome</param>
        /// <param name="contact">Nome do contacto</param>
        /// <param name="billingAddress">Endereço</param>
        /// <param name="shipToAddress">Outro endereço</param>
        /// <param name="telephone">Telefone</param>       
        /// <param name="fax">Fax</param>              
        /// <param name="email">E-mail</param>    
        /// <param name="website">Página Web</param>    
        /// <param name="selfBillingIndicator">Autofacturação.(0: Isenta; 1: não isenta, por defeito  )</param>        
        public void addCustomer(string customerID, string accountID, string customerTaxID, string companyName, string contact,
               AddressStructure billingAddress, AddressStructure shipToAddress, string telephone, string fax, string email,
                                    string website, string selfBillingIndicator)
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
                customer.ShipToAddress = shipToAddress;
                customer.Telephone = telephone;
                customer.Fax = fax;
                customer.Email = email;
                customer.Website = website;
                customer.SelfBillingIndicator = selfBillingIndicator;
                saftMasterFiles.Add(customer);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: Customer", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        

#endregion

#region "FuncaoContabilidade"

        /// <summary>
        /// Produtos
        /// </summary>
        /// <param name="productType">Tipo de produto(D: Service;P: Product;O:outros</param>
        /// <param name="productCode">Código do produto</param>
        /// <param name="productGroup">Grupo do produto</param>
        /// <param name="productDescription">Descrição</param>
        /// <param name="productNumberCode">Código do produto</param>       
        public void addProduct(ProductType productType, string productCode, string productGroup, string productDescription,
                                    string productNumberCode)
        {
            try
            {
                Product product = new Product();
                product.ProductType = productType;
                product.ProductCode = productCode;
                product.ProductGroup = productGroup;
                product.ProductDescription = productDescription;
                product.ProductNumberCode = productNumberCode;
                saftMasterFiles.Add(product);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: Product", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Facturação
        /// </summary>
        public void addInvoice(string invoiceNo, InvoiceStatus invoiceStatus, string hash, string hashControl, string period,
            DateTime invoiceDate, InvoiceType invoiceType, string selfBillingIndicator, DateTime systemEntryDate, string transactionID,
            string customerID, ShippingPointStructure shipTo, ShippingPointStructure shipFrom, List<SourceDocumentsSalesInvoicesInvoiceLine> listSourceDocumentsSalesInvoicesInvoiceLine)
        {
            try
            {
                // The culture change applies to the calling thread and persists after this call.
                // The Convert.ToDateTime below parses with this culture.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-PT", false);
                SourceDocumentsSalesInvoicesInvoice sourceDocumentsSalesInvoicesInvoice = new SourceDocumentsSalesInvoicesInvoice();
                sourceDocumentsSalesInvoicesInvoice.InvoiceNo = invoiceNo;
                sourceDocumentsSalesInvoicesInvoice.InvoiceStatus = invoiceStatus;
                sourceDocumentsSalesInvoicesInvoice.Hash = hash;
                sourceDocumentsSalesInvoicesInvoice.HashControl = hashControl;
                sourceDocumentsSalesInvoicesInvoice.Period = period;
                sourceDocumentsSalesInvoicesInvoice.InvoiceDate = invoiceDate;
                sourceDocumentsSalesInvoicesInvoice.InvoiceType = invoiceType;
                sourceDocumentsSalesInvoicesInvoice.SelfBillingIndicator = selfBillingIndicator;
                // The round trip through "yyyy-MM-ddTHH:mm:ss" drops fractions of a second, so
                // 10:20:30.456 is stored as 10:20:30. This matches the precision used in the
                // signed string from getStringToEncode.
                sourceDocumentsSalesInvoicesInvoice.SystemEntryDate = Convert.ToDateTime(systemEntryDate.ToString("yyyy-MM-ddTHH:mm:ss"));
                sourceDocumentsSalesInvoicesInvoice.TransactionID = transactionID;
                sourceDocumentsSalesInvoicesInvoice.CustomerID = customerID;
                sourceDocumentsSalesInvoicesInvoice.ShipTo = shipTo;
                sourceDocumentsSalesInvoicesInvoice.ShipFrom = shipFrom;
                // The lines are copied into an array. The loop below reads the same list, so both
                // use the same lines.
                sourceDocumentsSalesInvoicesInvoice.Line = listSourceDocumentsSalesInvoicesInvoiceLine.ToArray();

                if (sourceDocumentsSalesInvoicesInvoice.DocumentTotals == null)
                {
                    decimal totalImposto, totalNetto;
                    totalImposto = totalNetto = 0;
                    foreach (SourceDocumentsSalesInvoicesInvoiceLine item in listSourceDocumentsSalesInvoicesInvoiceLine)
                    {
                        // Only invoices with status N or S add to the file-level totalDebit and
                        // totalCredit. Every invoice, whatever its status, still gets its own
                        // DocumentTotals.
                        if (
                            sourceDocumentsSalesInvoicesInvoice.InvoiceStatus == InvoiceStatus.N ||
                            sourceDocumentsSalesInvoicesInvoice.InvoiceStatus == InvoiceStatus.S)
                        {
                            // totalDebit and totalCredit are instance fields and accumulate over
                            // every addInvoice call on this object.
                            if (item.ItemElementName == ItemChoiceType2.DebitAmount)
                                totalDebit = totalDebit + item.Item;
                            else totalCredit = totalCredit + item.Item;
                        }
                        // NetTotal adds every line amount, whether the line is a debit or a
                        // credit.
                        totalNetto = totalNetto + item.Item;
                        if (item.Tax != null)
                        {
                            // For a percentage the tax is amount × rate / 100, so a 100.00 line at
                            // 23 adds 23.00. Any other choice adds Tax.Item as a fixed amount.
                            // With that line GrossTotal would be 123.00.
                            if (item.Tax.ItemElementName == ItemChoiceType3.TaxPercentage)
                                totalImposto = totalImposto + (item.Item * (item.Tax.Item / 100));
                            else totalImposto = totalImposto + item.Tax.Item;
                        }
                    }
                    sourceDocumentsSalesInvoicesInvoice.DocumentTotals = new SourceDocumentsSalesInvoicesInvoiceDocumentTotals();
                    sourceDocumentsSalesInvoicesInvoice.DocumentTotals.TaxPayable = totalImposto;
                    sourceDocumentsSalesInvoicesInvoice.DocumentTotals.NetTotal = totalNetto;
                    sourceDocumentsSalesInvoicesInvoice.DocumentTotals.GrossTotal = totalNetto + totalImposto;
                }

                listSourceDocumentsSalesInvoicesInvoice.Add(sourceDocumentsSalesInvoicesInvoice);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "excepção: Invoice", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

#endregion

#region "criação do ficheiro para o suporte digital"

        /// <summary>
        /// Devolve o ficheiro gerado
        /// </summary>
        /// <returns>devolve um MemoryStream com o ficheiro criado</returns>
        public MemoryStream saveSaftPT2010()
        {
            // The caller owns the returned stream and must dispose it.
            MemoryStream ms = new MemoryStream();
            saveFile(ms, typeDestination.MemoryStream);
            ms.Position = 0;
            return ms;
        }

        /// <summary>
        /// Gera o ficheiro original
        /// </summary>
        /// <param name="destinationPath">Caminho do ficheiro</param>
        public void saveSaftPT2010(string destinationPath)
        {
            saveFile(destinationPath, typeDestination.File);
        }

        /// <summary>
        /// Guarda o ficheiro
        /// </summary>
        /// <param name="file">File ou MemoryStream</param>
        /// <param name="type">Tipo de saída File ou MemoryStream</param>
        private void saveFile(object file, typeDestination type)
        {
            try
            {
                AuditFile auditFile = createAuditFile();

                XmlSerializer ser = new XmlSerializer(typeof(AuditFile));

                XmlTextWriter xmltw = null;

                switch (type)
                {
                    case typeDestination.File:
                        // The XML declaration will name Windows-1252 as the encoding.
                        xmltw = new XmlTextWriter((string)file, Encoding.GetEncoding("Windows-1252"));
                        ser.Serialize(xmltw, auditFile);
                        // Close flushes and releases the file so that xmlValidator can open it by
                        // path.
                        xmltw.Close();
                        break;

                    case typeDestination.MemoryStream:
                        xmltw = new XmlTextWriter((MemoryStream)file, Encoding.GetEncoding("Windows-1252"));
                        // The writer is left open here because closing it would also close the
                        // caller's MemoryStream.
                        ser.Serialize(xmltw, auditFile);
                        ((MemoryStream)file).Position = 0;
                        break;
                }
                // Validation runs after writing. When the schema check fails, the exception
                // reaches the caller but the file already written stays on disk.
                xmlValidator(file, type);
            }
#pragma warning disable 0168
            catch (Exception ex)
            {
                // Exceptions from serializing, writing or validating go up to the caller
                // unchanged. The add methods, by contrast, only show a message.
                throw;
            }
#pragma warning restore 0168
        }

        /// <summary>
        /// Cria o ficheiro original
        /// </summary>
        private AuditFile createAuditFile()
        {
            try
            {
                AuditFile auditFile = new AuditFile();

                auditFile.Header = saftHeader;

                TaxTable tb = new TaxTable();
                tb.TaxTableEntry = listTaxTableEntry.ToArray();

                // The TaxTable is appended to a copy of saftMasterFiles, the list the add methods fill,
                // on each call to this method. This puts it after the ledgers, suppliers,
                // customers and products.
                ArrayList masterFiles = new ArrayList(saftMasterFiles);
                masterFiles.Add(tb);

                auditFile.MasterFiles = masterFiles.ToArray();

                SourceDocuments sourceDocuments = new SourceDocuments();
                SourceDocumentsSalesInvoices sourceDocumentsSalesInvoices = new SourceDocumentsSalesInvoices();
                // NumberOfEntries counts every added invoice, whatever its status.
                sourceDocumentsSalesInvoices.NumberOfEntries = listSourceDocumentsSalesInvoicesInvoice.Count.ToString();
                // These are the running totals from addInvoice, covering only invoices with status
                // N or S.
                sourceDocumentsSalesInvoices.TotalCredit = totalCredit;
                sourceDocumentsSalesInvoices.TotalDebit = totalDebit;
                sourceDocumentsSalesInvoices.Invoice = listSourceDocumentsSalesInvoicesInvoice.ToArray();
                sourceDocuments.SalesInvoices = sourceDocumentsSalesInvoices;

                auditFile.SourceDocuments = sourceDocuments;
                return auditFile;
            }
#pragma warning disable 0168
            catch (Exception ex)
            {
                throw;
            }
#pragma warning restore 0168
        }

        /// <summary>
        /// Valida o ficheiro de acordo com o XSD
        /// </summary>
        /// <param name="file">File ou MemoryStream</param>
        /// <param name="type">Tipo de saída File ou MemoryStream</param>
        /// <exception cref="Exception">enviar excepção da função do settings_ValidationEventHandler</exception>   
        private void xmlValidator(object file, typeDestination type)
        {
            try
            {
                errorMessage = string.Empty;
                Assembly assembly = Assembly.GetExecutingAssembly();
                // The resource name is the default namespace plus the file name.
                // GetManifestResourceStream returns null if the schema is not embedded under that
                // name.
                Stream schemaStream = assembly.GetManifestResourceStream("SaftPT2010.SAFTPT_1_01.xsd");
                XmlReader reader = XmlReader.Create(schemaStream);

                XmlReaderSettings settings = new XmlReaderSettings();
                // A null namespace means the target namespace is read from the schema itself.
                settings.Schemas.Add(null, reader);
                settings.ValidationEventHandler += new ValidationEventHandler(settings_ValidationEventHandler);
                settings.ValidationType = ValidationType.Schema;
                XmlDocument xml = new XmlDocument();
                // With no resolver, Load does not fetch external DTDs or entities.
                xml.XmlResolver = null;


                switch (type)
                {
                    case typeDestination.File:
                        xml.Load((string)file);
                        break;
                    case typeDestination.MemoryStream:
                        xml.Load((MemoryStream)file);
                        break;
                }

                // XmlDocument.Load does not check the schema. The markup is read again through a
                // reader built with the validating settings, and the loop reads to the end so
                // every error is reported.
                XmlReader rd = XmlReader.Create(new StringReader(xml.InnerXml), settings);
                while (rd.Read()) ;
                // rd.Read(); nesta linha o XmlReader vai a procura do erro que existe no XML
                // quando o XML tiver um erro o XmlReader vai mostrar a mensagem no evento do settings_ValidationEventHandler

                if (errorMessage != string.Empty) // esta variável verifica se tem alguma mensagem no prooriedade errorMessage
                {
                    throw new Exception(errorMessage); // caso exista alguma mensagem envia para o bloco try-catch onde a função xmlValidator é chamada
                }
            }
#pragma warning disable 0168
            catch (Exception ex)
            {
                throw;
            }
#pragma warning restore 0168
        }

        /// <summary>
        /// Guarda a mensagem de erro
        /// </summary>
        private void settings_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            // Because a handler is attached, schema errors do not throw during reading. They are
            // collected here, separated by blank lines, and thrown as one exception at the end of
            // xmlValidator.
            errorMessage += e.Message + "\n\n";
        }


#endregion

#region "hash"

        /// <summary>
        /// Cria o hash
        /// <param name="invoiceDate">Data da factura</param>
        /// <param name="systemEntryDate">Data hora de emissão</param>
        /// <param name="invoiceNo">Número da factura</param>
        /// <param name="grossTotal">Soma do total com do imposto</param>  
        /// <param name="hash">Hash da factura anterior</param>   
        /// <param name="chave">Chave de encriptação</param>  
        /// </summary>
        public static string generateHash(DateTime invoiceDate, DateTime systemEntryDate, string invoiceNo, decimal grossTotal, string hash, string chave)
        {
            // The pt-PT culture set here stays on the calling thread after this method returns.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-PT", false);
            string encode="";
            using (RSACryptoServiceProvider rsaCsp = new RSACryptoServiceProvider(1024))
            {
                // The key loaded here replaces the one generated by the constructor. chave must be
                // RSA key XML that includes the private part, otherwise SignData cannot sign.
                rsaCsp.FromXmlString(chave);
                ASCIIEncoding enc = new ASCIIEncoding();
                string encodedata = getStringToEncode(invoiceDate, systemEntryDate, invoiceNo, grossTotal, hash);
                // The bytes are taken as Windows-1252, the same encoding the XML file is written
                // in. Characters outside that code page would not map back.
                byte[] textEncoder = System.Text.Encoding.GetEncoding("Windows-1252").GetBytes(encodedata); 
                // The signature covers the string from getStringToEncode, with the previous
                // invoice's hash as its last field. Each invoice's result therefore depends on the
                // whole chain before it, and invoices must be signed in issue order.
                byte[] signedText = rsaCsp.SignData(textEncoder, new SHA1CryptoServiceProvider());

                // A 1024-bit key gives a 128-byte signature, which is 172 Base64 characters.
                encode = System.Convert.ToBase64String(signedText);
            }
            return encode;
        }


        /// <summary>
        /// Concatenação dos parametros para encriptação
        /// </summary>
        /// <param name="invoiceDate">Data da factura</param>
        /// <param name="systemEntryDate">Data hora de emissão</param>
        /// <param name="invoiceNo">Número da factura</param>
        /// <param name="grossTotal">Soma do total com do imposto</param>  
        /// <param name="hash">Hash da factura anterior</param>   
        public static string getStringToEncode(DateTime invoiceDate, DateTime systemEntryDate, string invoiceNo, decimal grossTotal, string hash)
        {
            // ':' in the custom date format is the culture's time separator, so the culture is
            // fixed to pt-PT to always produce "HH:mm:ss". This changes the calling thread's
            // culture for everything that runs on it afterwards.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-PT", false); 
            // Fields are joined with ';' in a fixed order. For example, 2010-03-15, 2010-03-15
            // 10:20:30, "FT A/1" and 123.00m with previous hash h give
            // "2010-03-15;2010-03-15T10:20:30;FT A/1;123.00;h".
            return
                invoiceDate.ToString("yyyy-MM-dd") + ";" +
                systemEntryDate.ToString("yyyy-MM-ddTHH:mm:ss") + ";" +
                invoiceNo + ";" +
                grossTotal.ToString("F2", System.Globalization.CultureInfo.InvariantCulture) + ";" +
                hash;
        }
#endregion
        /// <summary>
        /// Selects whether saveFile and xmlValidator treat their object argument as a file path
        /// string or as a MemoryStream.
        /// </summary>
        enum typeDestination { File, MemoryStream };
    }
}
