/*
 * Builds a ClassFactura from small lots, requisitions and services, saves it, and reads the
 * returned bytes back as a UBL invoice to check its totals, its grouping and its extension block.
 * The helpers below fix every field the tests don't vary, so each case names only the area, the
 * lot type, the home-visit total and the amounts. addLotes reports trouble as returned text
 * instead of throwing, and the tests call it before the other add methods. saveFile throws when
 * sections were never added.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Linq;
using Quavelin;
using Xunit;

namespace Quavelin.Tests
{
    public class ClassFacturaTests
    {
        /// <summary>
        /// UBL 2 namespaces of the Invoice root and of its aggregate and basic components; Mcd is
        /// the namespace of the MCDTNormalizadosExtension block queried below.
        /// </summary>
        static readonly XNamespace Inv = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
        static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";
        static readonly XNamespace Mcd = "urn:acss:ccf:facturacaoelectronica:schema:xsd:MCDTNormalizados";

        /// <summary>
        /// Creates a lot with its number, type and area, holding the given requisitions in argument
        /// order.
        /// </summary>
        static ClassFactura.Lote Lote(long numero, TipoLoteType tipo, AreaConvencaoType area, params ClassFactura.Requisicao[] requisicoes)
        {
            var lote = new ClassFactura.Lote { NumeroSequencial = numero, CodigoTipo = tipo, CodigoConvencao = area };
            lote.Requisicoes.AddRange(requisicoes);
            return lote;
        }

        /// <summary>
        /// The requisition number is "R" plus the area name, e.g. "RA". TipoDomicilio is set only
        /// when the home-visit total is above zero, so the other requisitions carry no domicile
        /// type.
        /// </summary>
        static ClassFactura.Requisicao Requisicao(AreaConvencaoType area, decimal domicilios, params ClassFactura.Prestacao[] prestacoes)
        {
            var req = new ClassFactura.Requisicao(area) { NumeroRequisicao = "R" + area, DataPrestacao = new DateTime(2026, 11, 3), TotalDomicilios = domicilios };
            if (domicilios > 0) req.TipoDomicilio = ClassFactura.TipoDomicilio.Urbano_Outras_Cidades;
            req.Prestacoes.AddRange(prestacoes);
            return req;
        }

        static ClassFactura.Prestacao Prestacao(decimal total, decimal taxa) =>
            new ClassFactura.Prestacao { NumeroLinha = 1, NumeroLinhaSpecified = true, CodigoExame = "101", Quantidade = 1, TotalPrestacao = total, TotalTaxaModeradora = taxa, CodClinicoPrestador = "C01" };

        [Fact]
        public void SaveFileWritesAUtf8InvoiceWhoseTotalsAddUpFromTheLines()
        {
            var factura = new ClassFactura();
            // An empty string means the lots were accepted. Lots 1 and 3 share type 0 and area A,
            // while lot 2 is type 97 in area G with a home-visit total of 8.
            Assert.Equal(string.Empty, factura.addLotes(new List<ClassFactura.Lote>
            {
                Lote(1, TipoLoteType.Item0, AreaConvencaoType.A, Requisicao(AreaConvencaoType.A, 0, Prestacao(12.504m, 1.25m), Prestacao(4.2m, 0.5m))),
                Lote(2, TipoLoteType.Item97, AreaConvencaoType.G, Requisicao(AreaConvencaoType.G, 8m, Prestacao(30m, 0))),
                Lote(3, TipoLoteType.Item0, AreaConvencaoType.A, Requisicao(AreaConvencaoType.A, 0, Prestacao(1000m, 0))),
            }));
            factura.addIntervaloDatasFacturacao(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
            factura.addEmissor(new ClassFactura.Entidade { CodigoConvencionado = "12345", NumeroContribuinte = "501234567", Nome = "Laboratório" });
            factura.addReceptor(new ClassFactura.Entidade { NumeroContribuinte = "600000001", Nome = "ACSS" });
            factura.addDataFinalServicosFacturados(new DateTime(2026, 11, 30));
            // Portes 5 is added as a charge and Desconto 2 as an allowance, for a net +3.
            factura.addValoresExtras(ClassFactura.TipoAllowanceCharge.Portes, 5m);
            factura.addValoresExtras(ClassFactura.TipoAllowanceCharge.Desconto, 2m);

            var bytes = factura.saveFile("FF 1", new DateTime(2026, 12, 1)).ToArray();
            // GetString keeps a leading byte-order mark as U+FEFF, so it is trimmed to leave the
            // XML declaration first for XDocument.Parse.
            var doc = XDocument.Parse(new UTF8Encoding(false).GetString(bytes).TrimStart('\uFEFF'));

            Assert.Equal("utf-8", doc.Declaration.Encoding.ToLowerInvariant());
            Assert.Equal(Inv + "Invoice", doc.Root.Name);
            Assert.Equal("Laboratório", (string)doc.Descendants(Cbc + "RegistrationName").Single());
            var lines = doc.Root.Elements(Cac + "InvoiceLine").ToList();
            // There is one InvoiceLine per lot type, so the three lots give two lines, 0 then 97,
            // with lots 1 and 3 merged into the first.
            Assert.Equal(new[] { "0", "97" }, lines.Select(l => (string)l.Element(Cac + "Item").Element(Cac + "SellersItemIdentification").Element(Cbc + "ID")));
            // Type 0 is 12.504 + 4.2 + 1000 = 1016.704, written as 1016.70. Type 97 is 30 plus the
            // home-visit total of 8, giving 38.00.
            Assert.Equal(new[] { 1016.70m, 38.00m }, lines.Select(l => (decimal)l.Element(Cbc + "LineExtensionAmount")));
            // Quantity 2 matches the two type-0 lots (and their two requisitions), not the three
            // services.
            Assert.Equal("2", (string)lines[0].Element(Cbc + "InvoicedQuantity"));
            // ChargeIndicator true adds the amount and false subtracts it: +5 Portes, −2 Desconto.
            var charges = doc.Root.Elements(Cac + "AllowanceCharge").Sum(a => ((bool)a.Element(Cbc + "ChargeIndicator") ? 1 : -1) * (decimal)a.Element(Cbc + "Amount"));
            var payable = (decimal)doc.Root.Element(Cac + "LegalMonetaryTotal").Element(Cbc + "PayableAmount");
            // 1016.70 + 38.00 + 5 − 2 = 1057.70, which the next line re-derives from the parsed
            // XML.
            Assert.Equal(1057.70m, payable);
            Assert.Equal(lines.Sum(l => (decimal)l.Element(Cbc + "LineExtensionAmount")) + charges, payable);

            var mcdt = doc.Descendants(Mcd + "MCDTNormalizadosExtension").Single();
            // This counts services only: 12.504 + 4.2 + 30 + 1000 = 1046.704, written as 1046.70,
            // so the home-visit 8 in the type-97 line is left out. The fees are 1.25 + 0.5 = 1.75.
            Assert.Equal("1046.70", (string)mcdt.Element(Mcd + "ValorTotalPrestacoes"));
            Assert.Equal("1.75", (string)mcdt.Element(Mcd + "ValorTotalTaxasModeradoras"));
            // Requisitions follow lot order, so index 1 is the area-G one, whose
            // Urbano_Outras_Cidades domicile is written as D2.
            var reqs = mcdt.Descendants(Mcd + "Requisicao").ToList();
            Assert.Equal("D2", (string)reqs[1].Element(Mcd + "TipoDomicilio"));
            // The clinician code goes out for area G only, since every line is number 1 with no supplement.
            Assert.Equal(new[] { false, true, false }, reqs.Select(r => r.Descendants(Mcd + "CodClinicoPrestador").Any()));
        }

        [Fact]
        public void AddLotesReturnsItsErrorTextOnBadInput()
        {
            // A null list yields text starting with "[A] " and no exception.
            Assert.StartsWith("[A] ", new ClassFactura().addLotes(null));
            // The cast value 5 is the bad input here, and the returned text is expected to start
            // with "[EX]2" and a newline.
            var error = new ClassFactura().addLotes(new List<ClassFactura.Lote> { Lote(1, (TipoLoteType)5, AreaConvencaoType.A) });
            Assert.StartsWith("[EX]2\n", error);
        }

        [Fact]
        public void SaveFileListsEveryMissingSection()
        {
            var factura = new ClassFactura();
            // Only the receptor is supplied, so saveFile must refuse and name each of the four
            // other sections, one per "- " entry, while leaving Receptor out.
            factura.addReceptor(new ClassFactura.Entidade());
            var ex = Assert.Throws<Exception>(() => factura.saveFile("FF 1", DateTime.Today));
            foreach (var section in new[] { "Lotes", "IntervaloDatasFacturacao", "Emissor", "DataFinalServicosFacturados" })
                Assert.Contains("- " + section, ex.Message);
            Assert.DoesNotContain("Receptor", ex.Message);
        }
    }
}
