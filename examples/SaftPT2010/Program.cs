/*
 * Writes an invoice file from made-up data, signing its hash with an RSA key generated in this
 * run. It then reads the file back, rebuilds the signed text from the stored values and checks the
 * stored hash against it. The key lives only in memory, so a file from another run cannot verify
 * here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;
using SaftPT20160302;
using XSD_SaftPT20160302;

// Writes a SAF-T (PT) 1.04_01 file from made-up data to the file given (default: saft-pt.xml); the save validates it
// against the embedded schema. Then reads the file back and prints its documents, totals and whether the hash verifies.
class Program
{
    static void Main(string[] args)
    {
        var path = args.Length > 0 ? args[0] : "saft-pt.xml";
        // A new 1024-bit key is made each run. ToXmlString(true) hands its private part to
        // generateHash.
        var rsa = new RSACryptoServiceProvider(1024);
        // The invoice date and the system entry time both enter the signed text.
        DateTime day = new DateTime(2026, 3, 2), entry = new DateTime(2026, 3, 2, 10, 20, 30);
        var address = new AddressStructure { AddressDetail = "Rua das Flores 10", City = "Lisboa", PostalCode = "1000-100", Country = "PT" };

        var saft = new ClassSaftPT20160302();
        saft.addHeader("509999999", "509999999", TaxAccountingBasis.F, "Clínica Exemplo, Lda", "Análises clínicas",
            new AddressStructurePT { AddressDetail = "Rua das Flores 10", City = "Lisboa", PostalCode = "1000-100", Country = "PT" },
            "2026", new DateTime(2026, 3, 1), new DateTime(2026, 3, 31), "Global", "509999999", "0", "Exemplo/Clínica Exemplo", "1.0",
            null, null, null, null, null);
        // This is the normal IVA rate of 23%, valid until far in the future.
        saft.addTaxTableEntry(TaxType.IVA, "PT", "NOR", "Taxa normal", new DateTime(2099, 12, 31), ItemChoiceType2.TaxPercentage, 23);
        saft.addCustomer("C1", "Desconhecido", "999999990", "Maria Alves", null, address, address, null, null, null, null, "0");
        saft.addProduct(ProductType.S, "ANL01", null, "Hemograma", "ANL01");
        // The line amount 51.00 is 2 × 25.50. At 23% that adds 11.73 of tax, giving the 62.73
        // gross that is signed below.
        var line = new SourceDocumentsSalesInvoicesInvoiceLine
        {
            LineNumber = "1", ProductCode = "ANL01", ProductDescription = "Hemograma", Quantity = 2, UnitOfMeasure = "UN", UnitPrice = 25.50m,
            TaxPointDate = day, Description = "Hemograma", ItemElementName = ItemChoiceType4.CreditAmount, Item = 51.00m,
            Tax = new Tax { TaxType = TaxType.IVA, TaxCountryRegion = "PT", TaxCode = "NOR", ItemElementName = ItemChoiceType1.TaxPercentage, Item = 23 }
        };
        // The signed gross must equal the gross the file stores, or verification fails on
        // read-back.
        string hash = ClassSaftPT20160302.generateHash(day, entry, "FT A/1", 62.73m, "", rsa.ToXmlString(true));
        saft.addInvoice("FT A/1", "0", new SourceDocumentsSalesInvoicesInvoiceDocumentStatus { InvoiceStatus = InvoiceStatus.N, InvoiceStatusDate = entry, SourceID = "admin", SourceBilling = SAFTPTSourceBilling.P },
            hash, "1", "3", day, InvoiceType.FT, "0", "0", "0", "admin", null, entry, null, "C1", null, null, new List<SourceDocumentsSalesInvoicesInvoiceLine> { line }, null);
        saft.saveSaftPT20160302(path);

        AuditFile file;
        // The file is read as Windows-1252, the same encoding used to turn the signed text into
        // bytes.
        using (var reader = new StreamReader(path, Encoding.GetEncoding("Windows-1252")))
            file = (AuditFile)new XmlSerializer(typeof(AuditFile)).Deserialize(reader);
        Console.WriteLine("{0}: SAF-T (PT) {1}, {2}, {3:yyyy-MM-dd} to {4:yyyy-MM-dd}", path, file.Header.AuditFileVersion, file.Header.CompanyName,
            file.Header.StartDate, file.Header.EndDate);
        foreach (var invoice in file.SourceDocuments.SalesInvoices.Invoice)
        {
            // The text is rebuilt from the values read back, with the same trailing argument as at
            // signing.
            string signed = ClassSaftPT20160302.getStringToEncode(invoice.InvoiceDate, invoice.SystemEntryDate, invoice.InvoiceNo, invoice.DocumentTotals.GrossTotal, "");
            Console.WriteLine("{0} ({1}) for {2}: net {3}, tax {4}, gross {5}; hash verifies: {6}", invoice.InvoiceNo, invoice.DocumentStatus.InvoiceStatus,
                invoice.CustomerID, invoice.DocumentTotals.NetTotal, invoice.DocumentTotals.TaxPayable, invoice.DocumentTotals.GrossTotal,
                rsa.VerifyData(Encoding.GetEncoding("Windows-1252").GetBytes(signed), new SHA1CryptoServiceProvider(), Convert.FromBase64String(invoice.Hash)));
        }
        Console.WriteLine("Sales invoices: {0}, total credit {1}, total debit {2}", file.SourceDocuments.SalesInvoices.NumberOfEntries,
            file.SourceDocuments.SalesInvoices.TotalCredit, file.SourceDocuments.SalesInvoices.TotalDebit);
    }
}
