/*
 * Builds two requests with their exams, puts each in its own batch with a different convention
 * area, and passes the batches to the invoice class. Only if that succeeds does it add the billing
 * period, issuer, receiver, last service date and extra amounts. It then saves under an invoice
 * number and date, and echoes the written file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Quavelin;

// Builds an SNS/ACSS invoice from two batches of MCDT requests and writes it to the file given
// (default: factura.xml), then prints it.
class Program
{
    static void Main(string[] args)
    {
        var path = args.Length > 0 ? args[0] : "factura.xml";
        var factura = new ClassFactura();

        // The analyses request uses area A. NumeroLinhaSpecified must be true for XmlSerializer to
        // write NumeroLinha, by its Specified-property convention.
        var analises = new ClassFactura.Requisicao(AreaConvencaoType.A) { NumeroRequisicao = "R0001", DataPrestacao = new DateTime(2026, 11, 3) };
        analises.Prestacoes.Add(new ClassFactura.Prestacao { NumeroLinha = 1, NumeroLinhaSpecified = true, CodigoExame = "101", Nomenclatura = "Hemograma", Quantidade = 1, TotalPrestacao = 12.5m, TotalTaxaModeradora = 1.25m });
        analises.Prestacoes.Add(new ClassFactura.Prestacao { NumeroLinha = 2, NumeroLinhaSpecified = true, CodigoExame = "202", Nomenclatura = "Glicose", Quantidade = 2, TotalPrestacao = 4.2m, TotalTaxaModeradora = 0.5m });
        // The home-visit request uses area G and also carries the home type, 12 km, locality,
        // postal code and 8 visits.
        var domicilio = new ClassFactura.Requisicao(AreaConvencaoType.G) { NumeroRequisicao = "R0002", DataPrestacao = new DateTime(2026, 11, 10), TipoDomicilio = ClassFactura.TipoDomicilio.Urbano_Outras_Cidades, NumeroKM = 12, Localidade = "Braga", CodPostal = "4700-001", TotalDomicilios = 8 };
        domicilio.Prestacoes.Add(new ClassFactura.Prestacao { NumeroLinha = 1, NumeroLinhaSpecified = true, CodigoExame = "303", Nomenclatura = "Colheita", Quantidade = 1, TotalPrestacao = 30m, CodClinicoPrestador = "C77" });
        var lotes = new List<ClassFactura.Lote>
        {
            new ClassFactura.Lote { NumeroSequencial = 1, CodigoTipo = TipoLoteType.Item0, CodigoConvencao = AreaConvencaoType.A, Requisicoes = { analises } },
            new ClassFactura.Lote { NumeroSequencial = 2, CodigoTipo = TipoLoteType.Item97, CodigoConvencao = AreaConvencaoType.G, Requisicoes = { domicilio } },
        };

        // Any non-empty text returned is printed, and the program stops before anything is saved.
        var erro = factura.addLotes(lotes);
        if (erro != string.Empty) { Console.WriteLine(erro); return; }
        factura.addIntervaloDatasFacturacao(new DateTime(2026, 11, 1), new DateTime(2026, 11, 30));
        factura.addEmissor(new ClassFactura.Entidade { CodigoConvencionado = "12345", NumeroContribuinte = "501234567", Nome = "Laboratório Exemplo, Lda", Morada = "Rua Direita 1", CodigoPostal = "4700-001", Cidade = "Braga", ConservatoriaRegistoComercial = "CRC Braga" });
        factura.addReceptor(new ClassFactura.Entidade { NumeroContribuinte = "600000001", Nome = "ACSS" });
        factura.addDataFinalServicosFacturados(new DateTime(2026, 11, 30));
        // Postage of 5 and a discount of 2 are added as separate extra amounts.
        factura.addValoresExtras(ClassFactura.TipoAllowanceCharge.Portes, 5m);
        factura.addValoresExtras(ClassFactura.TipoAllowanceCharge.Desconto, 2m);
        // The invoice number and issue date are given only at save time.
        factura.saveFile(path, "FF 2026/1", new DateTime(2026, 12, 1));
        // UTF-8 without a BOM keeps the accented text readable and adds no preamble bytes to the
        // output.
        Console.OutputEncoding = new UTF8Encoding(false);
        Console.WriteLine(File.ReadAllText(path));
    }
}
