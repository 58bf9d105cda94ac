/*
 * Starts an in-process host of the Slice web services once per test class and points the log,
 * utility and external-IP clients at it. The tests then exercise labels, report download, logging
 * and reply parsing against that host. Servidor picks a free loopback port, writes the URLs into
 * the shared Settings, and copies the sample labels and report into a temporary folder that the
 * host serves and writes log.txt into. The URL setting is written before ServicoLogsETraces is
 * constructed, and that client's Url is then the base for every other address. Dispose stops the
 * host and deletes the folder.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Slice.BelneMex;
using Slice.servLogsETraces;
using Slice.servUtilitarios;
using Xunit;

/// <summary>The utility services' stand-in, on a free port given to the log service's Settings, over a copy of examples/Slice/servidor.</summary>
public class Servidor : IDisposable
{
    public readonly string Pasta = Path.Combine(Path.GetTempPath(), "slice-" + Guid.NewGuid().ToString("N"));
    public readonly ServicoLogsETraces Logs;
    public readonly ServicoUtilitarios Utilitarios = new ServicoUtilitarios();
    readonly SliceServices.Host host;

    public Servidor()
    {
        // Port 0 makes the OS choose a free port, and the listener is stopped straight away so the
        // host can bind that port itself.
        var porta = new TcpListener(IPAddress.Loopback, 0);
        porta.Start();
        Slice.BelneMex.Properties.Settings.Default["Slice_BelneMex_servLogsETraces_ServicoLogsETraces"] = $"http://127.0.0.1:{((IPEndPoint)porta.LocalEndpoint).Port}/ServicoLogsETraces.asmx";
        porta.Stop();
        Logs = new ServicoLogsETraces();
        Directory.CreateDirectory(Path.Combine(Pasta, "reports"));
        string origem = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "servidor");
        File.Copy(Path.Combine(origem, "labels.xml"), Path.Combine(Pasta, "labels.xml"));
        File.Copy(Path.Combine(origem, "reports", "Factura.rpt"), Path.Combine(Pasta, "reports", "Factura.rpt"));
        // The utility service sits beside the log service, so the last path segment is replaced:
        // .../ServicoLogsETraces.asmx becomes .../ServicoUtilitarios.asmx.
        Utilitarios.Url = new Uri(new Uri(Logs.Url), "ServicoUtilitarios.asmx").ToString();
        host = new SliceServices.Host(Pasta, new Uri(Logs.Url).GetLeftPart(UriPartial.Authority) + "/");
        Slice.BelneMex.Properties.Settings.Default["IPExternoUrl"] = new Uri(Logs.Url).GetLeftPart(UriPartial.Authority) + "/";
    }

    public void Dispose()
    {
        // The host is stopped before its folder is deleted.
        host.Dispose();
        Directory.Delete(Pasta, true);
    }
}

/// <summary>
/// IClassFixture gives all tests in this class one Servidor, so they share its folder, log file and
/// port.
/// </summary>
public class ServicosTests : IClassFixture<Servidor>
{
    readonly Servidor servidor;
    readonly Utilitarios util;

    public ServicosTests(Servidor servidor)
    {
        this.servidor = servidor;
        // Every call through util identifies itself as KEY-1 and FrmRecepcao, which is what the
        // log lines below contain.
        util = new Utilitarios(servidor.Utilitarios.Url, "KEY-1", "FrmRecepcao", servidor.Logs, servidor.Utilitarios);
    }

    [Fact]
    public void ExternalIpIsTheAddressTheServerSees()
    {
        // Over loopback, the server sees the caller as 127.0.0.1.
        Assert.Equal("127.0.0.1", IPExterno.ObtemIPExterno());
    }

    [Fact]
    public void LabelsOfAProgramComeCompressedFromTheService()
    {
        var labels = new LabelsMelnolia("KEY-1", "FrmRecepcao", servidor.Utilitarios);
        // Lookups before LerLabels throw, because no labels have been fetched yet.
        Assert.Throws<LabelsMelnoliaException>(() => labels.ObtemTextoLabel("lblNome"));
        labels.LerLabels();
        Assert.Equal("Nome do utente", labels.ObtemTextoLabel("lblNome"));
        Assert.Equal("Número de identificação fiscal", labels.ObtemObservacoesLabel("lblNIF"));
        var label = new Label { Name = "lblNIF", Text = "x" };
        // The control's Name selects the label, and its Text becomes the label text NIF, not the
        // observations.
        labels.AfectaControlComTexto(label);
        Assert.Equal("NIF", label.Text);
        Assert.Contains("'lblMorada' não foi encontrada", Assert.Throws<LabelsMelnoliaException>(() => labels.ObtemTextoLabel("lblMorada")).Message);
    }

    [Fact]
    public void ReportsAreDownloadedWithTheServersDate()
    {
        string antes = PartilhaDados.DirectoriaMelnolia;
        try
        {
            PartilhaDados.DirectoriaMelnolia = Path.Combine(servidor.Pasta, "cliente") + Path.DirectorySeparatorChar;
            // The client folder starts empty under the server folder, so the report is absent
            // locally until LoadReport fetches it.
            var reports = new ReportsMelnolia("KEY-1", "FrmFacturacao", servidor.Utilitarios.Url, "FrmFacturacao", util, servidor.Utilitarios);
            var noServidor = new FileInfo(Path.Combine(servidor.Pasta, "reports", "Factura.rpt"));
            Assert.False(reports.VerificaSeReportExisteLocalmente("Factura.rpt"));

            string local = reports.LoadReport("Factura.rpt");

            Assert.True(reports.VerificaSeReportExisteLocalmente("Factura.rpt"));
            Assert.Equal(File.ReadAllBytes(noServidor.FullName), File.ReadAllBytes(local));
            // The local copy takes the server file's last-write time, compared to the second.
            Assert.Equal(noServidor.LastWriteTime.ToString("s"), reports.GetFileDateTime(local).ToString("s"));
            Assert.True(reports.VerificaSeReportExisteNoServidor("Factura.rpt"));
            Assert.False(reports.VerificaSeReportExisteNoServidor("Recibo.rpt"));
        }
        finally
        {
            PartilhaDados.DirectoriaMelnolia = antes;
        }
    }

    [Fact]
    public void ErrorLogAndTraceReachTheLogFile()
    {
        util.LogErro(new InvalidOperationException("Tubo sem etiqueta"), "Erro ao imprimir");
        util.Trace("Etiqueta impressa", "tubo 42", "IMPRIMIR", "42");

        // Each entry is one tab-separated line: kind, key and program, then the caller's fields.
        // LOG lines carry the exception message and more after it, while TRACE lines end with the
        // four Trace arguments.
        string[] linhas = File.ReadAllLines(Path.Combine(servidor.Pasta, "log.txt"));
        Assert.Contains(linhas, l => l.Contains("\tLOG\tKEY-1\tFrmRecepcao\tErro ao imprimir\tTubo sem etiqueta\t"));
        Assert.Contains(linhas, l => l.EndsWith("\tTRACE\tKEY-1\tFrmRecepcao\tEtiqueta impressa\ttubo 42\tIMPRIMIR\t42"));
    }

    [Fact]
    public void ServiceRepliesAreParsedAndAMissingLogServiceIsSkipped()
    {
        Assert.Equal("", util.ParseErro(""));
        Assert.Equal("Sem dados", util.ParseErro("Sem dados"));
        // Text without a leading bar comes back whole. With one, the token before the first space
        // is taken, so |30001 Password expirou|... gives 30001.
        Assert.Equal("30001", util.ParseErro("|30001 Password expirou|Login|LOGIN"));

        // This client is built with no services. LogErro is expected to pass silently, whereas
        // Trace throws NullReferenceException.
        var semLogs = new Utilitarios();
        semLogs.LogErro(new Exception("perdido"), "nada enviado");
        Assert.Throws<NullReferenceException>(() => semLogs.Trace("a", "b", "c", "d"));
    }
}
