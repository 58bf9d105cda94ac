/*
 * Builds a small in-memory document with a header, one IVA tax table entry, a customer, a service
 * product, one invoice and a receipt that pays it, then checks the saved Windows-1252 file, how a
 * fixed tax amount enters the gross total, the rejection of a malformed number and the string
 * generateHash signs. Sample takes an optional Tax so a test can swap the line's tax while
 * everything else stays the same, and each test builds its own instance.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SaftPT20131001;
using XSD_SaftPT20131001;
using Xunit;

namespace SaftPT2010.Tests
{
    public class SaftPT20131001Tests
    {
        static readonly DateTime Day = Keys.Day, Entry = Keys.Entry;

        /// <summary>
        /// With no tax given the line credits 100 at 23%, giving the 123.00 gross total that the
        /// hash and the payment assume; a passed tax changes the line only, so both still use 123.
        /// </summary>
        static ClassSaftPT20131001 Sample(string invoiceNo, Tax tax = null)
        {
            var saft = new ClassSaftPT20131001();
            var address = new AddressStructure { AddressDetail = "Rua das Flores 10", City = "Lisboa", PostalCode = "1000-100", Country = "PT" };
            saft.addHeader("509999999", "509999999", TaxAccountingBasis.F, "Clínica Exemplo, Lda", "Análises clínicas",
                new AddressStructurePT { AddressDetail = "Rua das Flores 10", City = "Lisboa", PostalCode = "1000-100", Country = "PT" },
                "2026", Day, Day, "Global", "509999999", "0", "Exemplo/Clínica Exemplo", "1.0", null, null, null, null, null);
            saft.addTaxTableEntry(TaxType.IVA, "PT", "NOR", "Taxa normal", new DateTime(2099, 12, 31), ItemChoiceType2.TaxPercentage, 23);
            saft.addCustomer("C1", "Desconhecido", "999999990", "Maria Alves", null, address, address, null, null, null, null, "0");
            saft.addProduct(ProductType.S, "ANL01", null, "Hemograma", "ANL01");
            var line = new SourceDocumentsSalesInvoicesInvoiceLine
            {
                LineNumber = "1", ProductCode = "ANL01", ProductDescription = "Hemograma", Quantity = 1, UnitOfMeasure = "UN", UnitPrice = 100,
                TaxPointDate = Day, Description = "Hemograma", ItemElementName = ItemChoiceType5.CreditAmount, Item = 100,
                Tax = tax ?? new Tax { TaxType = TaxType.IVA, TaxCountryRegion = "PT", TaxCode = "NOR", ItemElementName = ItemChoiceType1.TaxPercentage, Item = 23 }
            };
            // The hash is built from the same number, the 123.00 total and an empty previous hash.
            saft.addInvoice(invoiceNo, new SourceDocumentsSalesInvoicesInvoiceDocumentStatus { InvoiceStatus = InvoiceStatus.N, InvoiceStatusDate = Entry, SourceID = "admin", SourceBilling = SAFTPTSourceBilling.P },
                ClassSaftPT20131001.generateHash(Day, Entry, invoiceNo, 123.00m, "", Keys.Private), "1", "3", Day, InvoiceType.FT, "0", "0", "0", "admin", null, Entry, null, "C1", null, null,
                new List<SourceDocumentsSalesInvoicesInvoiceLine> { line }, null);
            // The receipt pays 123 and points back to the invoice through OriginatingON, so it
            // names whatever number the test passed, including a malformed one.
            saft.addPayment("RG A/1", Day, SAFTPTPaymentType.RG, new SourceDocumentsPaymentsPaymentDocumentStatus { PaymentStatus = PaymentStatus.N, PaymentStatusDate = Entry, SourceID = "admin", SourcePayment = SAFTPTSourcePayment.P },
                new List<PaymentMethod> { new PaymentMethod { PaymentAmount = 123, PaymentDate = Day } }, "admin", Entry, "C1",
                new List<SourceDocumentsPaymentsPaymentLine> { new SourceDocumentsPaymentsPaymentLine { LineNumber = "1", ItemElementName = ItemChoiceType9.CreditAmount, Item = 123,
                    SourceDocumentID = new[] { new SourceDocumentsPaymentsPaymentLineSourceDocumentID { OriginatingON = invoiceNo, InvoiceDate = Day } } } });
            return saft;
        }

        [Fact]
        public void SavesAValidatedWindows1252File()
        {
            var path = Path.Combine(Path.GetTempPath(), "saft-pt-1.03.xml");
            Sample("FT A/1").saveSaftPT20131001(path);
            var xml = File.ReadAllText(path, Encoding.GetEncoding("Windows-1252"));
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"Windows-1252\"?>", xml);
            Assert.Contains("<GrossTotal>123.00</GrossTotal>", xml);
            // TotalCredit keeps the scale of the line's Item of 100, while GrossTotal is expected
            // with two decimals.
            Assert.Contains("<TotalCredit>100</TotalCredit>", xml);
            Assert.Contains("Clínica Exemplo", xml);
        }

        [Fact]
        public void FixedTaxAmountAddsTheTaxNotTheLineAmount()
        {
            var path = Path.Combine(Path.GetTempPath(), "saft-pt-1.03-amount.xml");
            // A TaxAmount of 5 is added as an absolute amount, so the expected gross total is 100
            // + 5 = 105, not 100 plus 5% of it.
            Sample("FT A/1", new Tax { TaxType = TaxType.IS, TaxCountryRegion = "PT", TaxCode = "ISE", ItemElementName = ItemChoiceType1.TaxAmount, Item = 5 }).saveSaftPT20131001(path);
            Assert.Contains("<GrossTotal>105</GrossTotal>", File.ReadAllText(path, Encoding.GetEncoding("Windows-1252")));
        }

        [Fact]
        public void DocumentNumberOutOfFormFailsTheSchema()
        {
            // FT1 lacks the space and slash of FT A/1; any exception type passes if its message
            // names the number.
            var ex = Assert.ThrowsAny<Exception>(() => Sample("FT1").saveSaftPT20131001());
            Assert.Contains("FT1", ex.Message);
        }

        [Fact]
        public void HashSignsTheDocumentString()
        {
            // The signed string is date, entry time, number, total and the empty previous hash
            // joined by semicolons; below, 100.00 * 0.23 is 23.0000, so the total arrives with
            // four decimals.
            Keys.Verify(ClassSaftPT20131001.generateHash(Day, Entry, "FT A/1", 123.00m, "", Keys.Private), "2026-03-02;2026-03-02T10:20:30;FT A/1;123.00;", "Windows-1252");
            // A gross total with a percentage tax's four decimals is signed with two.
            Keys.Verify(ClassSaftPT20131001.generateHash(Day, Entry, "FT A/2", 100.00m + 100.00m * 0.23m, "", Keys.Private), "2026-03-02;2026-03-02T10:20:30;FT A/2;123.00;", "Windows-1252");
        }
    }
}
