/*
 * Checks a NIF and writes an amount in words from the arguments. It then copies the local setup
 * into a temp directory and points the shared data at it before reading settings from it, and
 * draws a barcode. Last, it derives the utilities service address from the log service address and
 * builds a utilities object. That object supplies the key and program id for labels and reports,
 * and sends a trace.
 */
using System;
using System.IO;
using Slice;
using Slice.BelneMex;
using Slice.servLogsETraces;
using Slice.servUtilitarios;

// Checks a NIF, writes an amount in words and a barcode, reads examples/Slice/Melnolia/setupLocal.xml, then asks
// the utility services' stand-in (stubs/SliceServices, at the log service's Settings address) for the external IP,
// the labels of FrmRecepcao and the report Factura.rpt, and sends it a trace.
class Program
{
    static void Main(string[] args)
    {
        string nif = args.Length > 0 ? args[0] : "123456789";
        // double.Parse uses the current culture, so the decimal separator in the argument must
        // match it.
        double valor = args.Length > 1 ? double.Parse(args[1]) : 1234.56;
        Console.WriteLine("NIF {0}: {1}", nif, NumeroIdentificacaoFiscal.IsValidNIF(nif) ? "válido" : "inválido");
        Console.WriteLine("{0}: {1}", valor, Extenso.CalculaExtensoDeValor(valor, ""));

        string melnolia = Path.Combine(Path.GetTempPath(), "Melnolia") + Path.DirectorySeparatorChar;
        Directory.CreateDirectory(melnolia);
        // The relative source path needs the repository root as the working directory, and any
        // earlier copy is overwritten.
        File.Copy("examples/Slice/Melnolia/setupLocal.xml", melnolia + "setupLocal.xml", true);
        // This is set before DefinicoesLocais is created. The trailing separator is there because
        // file names are appended by plain concatenation.
        PartilhaDados.DirectoriaMelnolia = melnolia;
        var definicoes = new DefinicoesLocais();
        Console.WriteLine("Posto: {0}", definicoes.LerDefinicao("GERAL", "POSTO"));

        string codigo = definicoes.LerDefinicao("IMPRESSORAS", "CODIGO_BARRAS");
        // The barcode type comes from the setting, and the 300×60 image is disposed after saving.
        using (var imagem = CodBarras.ObtemImagem(CodBarras.GetWhatCodeBar(codigo), nif, 300, 60))
            imagem.Save(melnolia + "codigo.png");
        Console.WriteLine("Código de barras {0}: {1}codigo.png", codigo, melnolia);

        Console.WriteLine("IP externo: {0}", IPExterno.ObtemIPExterno());
        var logs = new ServicoLogsETraces();
        // Relative URI resolution replaces the last path segment. For example,
        // .../ServicoLogsETraces.asmx becomes .../ServicoUtilitarios.asmx.
        var servUtilitarios = new ServicoUtilitarios { Url = new Uri(new Uri(logs.Url), "ServicoUtilitarios.asmx").ToString() };
        var util = new Utilitarios(servUtilitarios.Url, "EXEMPLO", "FrmRecepcao", logs, servUtilitarios);

        // Labels and reports take util's key and program id, so util must be built first.
        var labels = new LabelsMelnolia(util.Key, util.IdPrograma, servUtilitarios);
        labels.LerLabels();
        Console.WriteLine("Label lblNome: {0}", labels.ObtemTextoLabel("lblNome"));

        var reports = new ReportsMelnolia(util.Key, util.IdPrograma, util.PathServ, util, servUtilitarios);
        Console.WriteLine("Report: {0}", reports.LoadReport("Factura.rpt"));
        util.Trace("Exemplo corrido", nif, "EXEMPLO", nif);
        Console.WriteLine("Trace enviado para {0}", logs.Url);
    }
}
