/*
 * Builds one complete SAF-T AO audit file in memory and checks what saveSaftAO1 writes or rejects.
 * The file holds a header, a 14% IVA table entry, a customer, a product, one invoice and its
 * payment. Sample is the single builder, and the invoice number is the only input the tests vary:
 * a well-formed number yields a file, while a malformed one must fail validation. The invoice hash
 * comes from generateHash with the shared test key, the same call the last test verifies directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using SaftAO1;
using XSD_SaftAO1;
using Xunit;

namespace SaftPT2010.Tests
{
    public class SaftAO1Tests
    {
        static readonly DateTime Day = Keys.Day, Entry = Keys.Entry;

        static ClassSaftAO1 Sample(string invoiceNo)
        {
            var saft = new ClassSaftAO1();
            var address = new AddressStructure { AddressDetail = "Rua Amílcar Cabral 10", City = "Luanda", Country = "AO" };
            saft.addHeader("5000000000", "5000000000", TaxAccountingBasis.F, "Clínica Exemplo, Lda", "Análises clínicas",
                new AddressStructureAO { AddressDetail = "Rua Amílcar Cabral 10", City = "Luanda", Country = "AO" },
                "2026", Day, Day, "Global", "5000000000", "0", "Exemplo/Clínica Exemplo", "1.0", null, null, null, null, null);
            // Defines IVA code NOR at 14% with a far expiry date; the invoice line and the payment
            // line both cite NOR at 14.
            saft.addTaxTableEntry(TaxType.IVA, "AO", "NOR", "Taxa normal", new DateTime(2099, 12, 31), ItemChoiceType2.TaxPercentage, 14);
            saft.addCustomer("C1", "Desconhecido", "999999999", "Maria Alves", null, address, address, null, null, null, null, "0");
            saft.addProduct(ProductType.S, "ANL01", null, "Hemograma", "ANL01");
            var line = new SourceDocumentsSalesInvoicesInvoiceLine
            {
                LineNumber = "1", ProductCode = "ANL01", ProductDescription = "Hemograma", Quantity = 1, UnitOfMeasure = "UN", UnitPrice = 100,
                TaxPointDate = Day, Description = "Hemograma", ItemElementName = ItemChoiceType4.CreditAmount, Item = 100,
                Tax = new Tax { TaxType = TaxType.IVA, TaxCode = "NOR", ItemElementName = ItemChoiceType1.TaxPercentage, Item = 14 }
            };
            // The hash signs the day, the entry time, the number, a gross total of 114 (100 credit
            // + 14% IVA) and an empty previous hash. "02/03/2026 09:00:00" is read day first,
            // which gives the 2 March 09:00 start time checked later.
            saft.addInvoice(invoiceNo, new SourceDocumentsSalesInvoicesInvoiceDocumentStatus { InvoiceStatus = InvoiceStatus.N, InvoiceStatusDate = Entry, SourceID = "admin", SourceBilling = SAFTAOSourceBilling.P },
                ClassSaftAO1.generateHash(Day, Entry, invoiceNo, 114m, "", Keys.Private), "1", "3", Day, InvoiceType.FT, "0", "0", "0", "admin", null, Entry, null, "C1", null, null, null, "02/03/2026 09:00:00",
                new List<SourceDocumentsSalesInvoicesInvoiceLine> { line });
            // Receipt RG A/1 pays 114 through one NU payment method. Its line credits 100 at 14%
            // and points back to the invoice by number and date.
            saft.addPayment("RG A/1", Day, SAFTAOPaymentType.RG, new SourceDocumentsPaymentsPaymentDocumentStatus { PaymentStatus = PaymentStatus.N, PaymentStatusDate = Entry, SourceID = "admin", SourcePayment = SAFTAOSourcePayment.P },
                new List<PaymentMethod> { new PaymentMethod { PaymentMechanism = PaymentMechanism.NU, PaymentAmount = 114, PaymentDate = Day } }, "admin", Entry, "C1",
                new List<SourceDocumentsPaymentsPaymentLine> { new SourceDocumentsPaymentsPaymentLine { LineNumber = "1", ItemElementName = ItemChoiceType8.CreditAmount, Item = 100.00m,
                    Tax = new PaymentTax { TaxType = TaxType.IVA, TaxCode = "NOR", ItemElementName = ItemChoiceType.TaxPercentage, Item = 14 },
                    SourceDocumentID = new[] { new SourceDocumentsPaymentsPaymentLineSourceDocumentID { OriginatingON = invoiceNo, InvoiceDate = Day } } } });
            return saft;
        }

        [Fact]
        public void SavesAValidatedWindows1252File()
        {
            // Uses a fixed file name in the temp folder, overwritten on each run.
            var path = Path.Combine(Path.GetTempPath(), "saft-pt-ao-1.01.xml");
            Sample("FT A/1").saveSaftAO1(path);
            // The file is read with the same code page its declaration names, so the accented í in
            // Clínica compares equal.
            var xml = File.ReadAllText(path, Encoding.GetEncoding("Windows-1252"));
            Assert.StartsWith("<?xml version=\"1.0\" encoding=\"Windows-1252\"?>", xml);
            // GrossTotal 114.00 is the 100 credit plus 14 IVA, written with two decimals, while
            // TotalCredit keeps 100 as given.
            Assert.Contains("<GrossTotal>114.00</GrossTotal>", xml);
            Assert.Contains("<TotalCredit>100</TotalCredit>", xml);
            Assert.Contains("Clínica Exemplo", xml);
            Assert.Contains("<MovementStartTime>2026-03-02T09:00:00</MovementStartTime>", xml);
            // No end time was supplied, so the element is absent, not empty.
            Assert.DoesNotContain("MovementEndTime", xml);
        }

        [Fact]
        public void DocumentNumberOutOfFormFailsTheSchema()
        {
            // FT1 lacks the space and slash of the FT A/1 form, and the parameterless overload
            // must still validate and report the offending number.
            var ex = Assert.ThrowsAny<Exception>(() => Sample("FT1").saveSaftAO1());
            Assert.Contains("FT1", ex.Message);
        }

        [Fact]
        public void HashSignsTheDocumentString()
        {
            // The signed text joins the day, the entry time to the second, the number, the gross
            // with two decimals and the empty previous hash with semicolons, including a trailing
            // one. It is checked as UTF-8 bytes.
            Keys.Verify(ClassSaftAO1.generateHash(Day, Entry, "FT A/1", 114m, "", Keys.Private), "2026-03-02;2026-03-02T10:20:30;FT A/1;114.00;", "utf-8");
            // An RSAKeyValue with no parameters can't be imported, and the failure surfaces as an
            // exception whose message begins with the method name.
            Assert.StartsWith("Erro em generateHash(3)", Assert.ThrowsAny<Exception>(() => ClassSaftAO1.generateHash(Day, Entry, "FT A/1", 114m, "", "<RSAKeyValue/>")).Message);
        }
    }
}
