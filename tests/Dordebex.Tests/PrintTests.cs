/*
 * Runs the print form and the report helpers end to end against a client folder that the
 * constructor prepares for each test: one report file is put in the server Reports folder, the
 * client registers and a user logs in, and the resulting logInfo goes into every print call. Data
 * builds a one-row data set with a caller formula. Printed runs an action that should produce a
 * print job and blocks until a new PDF appears. Each test ends by checking that the client
 * recorded no messages.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace Dordebex.Tests
{
    /// <summary>
    /// L4 printing: msTITANIUMprintForm with the reports that the ServiceCommon stand-in (in the ServiceData host's
    /// process) serves, for a user logged in through LogIn; XtraReports.ProcessaReport and its reports.
    /// </summary>
    public class PrintTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new PrintTests for each Fact, so this setup runs again for every test and
        /// Dispose releases it afterwards.
        /// </summary>
        readonly Client client = new Client();
        readonly posObjects.logInfo logInfo;
        /// <summary>
        /// server is the Reports folder that the form and the menu treat as the server copy; local
        /// is BaseDados/Reports, where the form downloads to, as the asserts on its content show.
        /// </summary>
        readonly string server, local;

        public PrintTests()
        {
            server = Path.Combine(client.Folder, "Reports");
            local = Path.Combine(client.Folder, "BaseDados", "Reports");
            Directory.CreateDirectory(server);
            Directory.CreateDirectory(local);
            // The report file is plain text holding one formula assignment, and the tests compare
            // this exact text with the downloaded local copy.
            File.WriteAllText(Path.Combine(server, "Fatura.rpt"), "Titulo = 'Fatura'");
            client.Register();
            // The LogIn object is disposed at once; only its logInfo is kept and passed to every
            // form and report call.
            using (LogIn li = Client.LogIn("ana")) logInfo = li.logInfo;
        }

        public void Dispose() => client.Dispose();

        posObjects.printData Data(string report)
        {
            // A fresh GUID in N format (32 hex digits, no dashes) keeps the export files of
            // different tests and runs from sharing a name.
            var data = new posObjects.printData { ReportName = report, ExportName = "fatura-" + Guid.NewGuid().ToString("N") };
            // The table is named Fatura for every report name; its one row has a text column and a
            // decimal column for the preview or export to show.
            DataTable t = data.ReportDataSet.Tables.Add("Fatura");
            t.Columns.Add("Paciente"); t.Columns.Add("Total", typeof(decimal));
            t.Rows.Add("Ana Sousa", 12.5m);
            // This caller formula overrides the Titulo value in the report file, which is why the
            // tests look for Segunda via in the output and not the file's own title.
            data.ReportFormulas["Titulo"] = "Segunda via";
            return data;
        }

        /// <summary>Prints on the machine's printer "PDF" (CUPS with cups-pdf, writing each job as a PDF into
        /// ~/PDF, named by the job's title) and waits for the file.</summary>
        static void Printed(Action print)
        {
            string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            // Start is set one second early so that a PDF written within the same second as the
            // call, given coarse file times, still counts as new.
            DateTime start = DateTime.Now.AddSeconds(-1);
            print();
            // Any file in the folder newer than start ends the wait; neither its name nor its
            // content is checked.
            Client.WaitFor(() => Directory.Exists(folder) && Directory.GetFiles(folder).Any(f => File.GetLastWriteTime(f) > start));
        }

        [Fact]
        public void PrintFormDownloadsTheReportAndPreviewsItsData()
        {
            using (var form = new msTITANIUMprintForm(logInfo, Data("Fatura")))
            {
                form.Show();
                Application.DoEvents();
                // The rendered page text sits four controls below the viewer, and each step takes
                // the first child.
                string page = Client.Find(form, "crystalReportViewer").Controls[0].Controls[0].Controls[0].Controls[0].Text;
                Assert.Contains("Ana Sousa", page);
                Assert.Contains("Titulo: Segunda via", page); // the report file's formula, given by the caller
                // Showing the form downloaded the server's report into the local folder with
                // identical text.
                Assert.Equal("Titulo = 'Fatura'", File.ReadAllText(Path.Combine(local, "Fatura.rpt")));
            }
            // A local copy changed since the download is put back from the session's copy.
            File.WriteAllText(Path.Combine(local, "Fatura.rpt"), "mudado");
            // Showing and pumping events once is enough for the form to check and restore the
            // local copy; the form is disposed before the file is read back.
            using (var form = new msTITANIUMprintForm(logInfo, Data("Fatura"))) { form.Show(); Application.DoEvents(); }
            Assert.Equal("Titulo = 'Fatura'", File.ReadAllText(Path.Combine(local, "Fatura.rpt")));
            Assert.Empty(client.Messages);
        }

        [Fact]
        public void PreviewPrintsAndExportsFromItsToolbar()
        {
            posObjects.printData data = Data("Fatura");
            using (var form = new msTITANIUMprintForm(logInfo, data))
            {
                form.Show();
                Application.DoEvents();
                ToolStrip bar = Client.Find(form, "crystalReportViewer").Controls.OfType<ToolStrip>().Single();
                // Every dialog is answered by clicking its AcceptButton, which the cast requires
                // to be a Button.
                client.Dialogs.OnDialog = f => { ((Button)f.AcceptButton).PerformClick(); return true; }; // the print and save dialogs
                // The print button is picked by its tooltip and the export button by its text;
                // Single throws if either is missing or appears twice.
                Printed(() => bar.Items.Cast<ToolStripItem>().Single(i => i.ToolTipText == "imprimir").PerformClick());
                bar.Items.Cast<ToolStripItem>().Single(i => i.Text == "export_pdf").PerformClick();
            }
            // The exported file is read relative to the working directory and named from
            // ExportName plus .pdf.
            string pdf = data.ExportName + ".pdf";
            Assert.Contains("Titulo: Segunda via", File.ReadAllText(pdf));
            File.Delete(pdf);
            Assert.Empty(client.Messages);
        }

        [Fact]
        public void PrintFormExportsPrintsAndEmails()
        {
            posObjects.printData data = Data("Fatura");
            // With AVOIDprintPDF the form writes Temp/<ExportName>.pdf; the file must start with
            // the PDF header and hold the data row's text.
            data.Export = posObjects.exportType.AVOIDprintPDF;
            new msTITANIUMprintForm(logInfo, data).Show();
            Application.DoEvents();
            string pdf = Path.Combine("Temp", data.ExportName + ".pdf");
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            Assert.Contains("Ana Sousa", File.ReadAllText(pdf));
            File.Delete(pdf);

            data = Data("Fatura");
            // DirectPrint with printer PDF sends the job straight to that printer, so Printed
            // waits for its output file.
            data.DirectPrint = true;
            data.PrinterName = "PDF";
            Printed(() => new msTITANIUMprintForm(logInfo, data).Show());
            Assert.Empty(client.Messages);

            string maildir = Path.Combine(client.Folder, "mail");
            int port = LoginTests.FreePort();
            // A local SMTP server on a free port stores received mail in maildir; finally kills it
            // even when an assertion fails.
            using (Process smtp = PosUtilsTests.Smtp(port, maildir))
            {
                try
                {
                    // These settings point the email sender at the local server just started.
                    Client.Settings["EmailSmtp"] = "127.0.0.1";
                    Client.Settings["EmailPort"] = port.ToString();
                    Client.Settings["EmailFrom"] = "clinica@clinica.pt";
                    // Only the send-email dialog is handled: the recipient is typed and send is
                    // clicked; any other form returns false and is left alone.
                    client.Dialogs.OnDialog = f =>
                    {
                        if (f.GetType().Name != "XtraSendEmail") return false;
                        Client.Find(f, "textEdit_to").Text = "ana@clinica.pt";
                        Client.Click(Client.Find(f, "simpleButton_send"));
                        return true;
                    };
                    data = Data("Fatura");
                    data.DirectPrint = true;
                    // With printer name email the job goes to the send-email dialog instead of a
                    // printer.
                    data.PrinterName = "email";
                    new msTITANIUMprintForm(logInfo, data).Show();
                    Application.DoEvents();
                    // Exactly one message must land in maildir/new and name the exported PDF;
                    // PDF2Email must be left empty, and the recipient typed in the dialog is kept
                    // on logInfo.
                    string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(maildir, "new")).Single());
                    Assert.Contains(data.ExportName + ".pdf", mail);
                    Assert.Empty(Directory.GetFiles("PDF2Email"));
                    Assert.Equal("ana@clinica.pt", logInfo.emailTo);
                }
                finally
                {
                    smtp.Kill();
                }
            }
            Assert.Empty(client.Messages);
        }

        [Fact]
        public void PrintMenuListsTheServersReportsOfAName()
        {
            // Two server reports share the Fatura prefix and one does not; the local file has the
            // prefix but no server counterpart.
            File.WriteAllText(Path.Combine(server, "Fatura_Segunda_Via.rpt"), "relatório 2");
            File.WriteAllText(Path.Combine(server, "Recibo.rpt"), "recibo");
            File.WriteAllText(Path.Combine(local, "Fatura_Antiga.rpt"), "já não existe no servidor");
            // The menu offers only the server's reports whose names start with the given name. An
            // item's text is the rest of the name with underscores as spaces: Fatura.rpt gives an
            // empty text and Fatura_Segunda_Via.rpt gives Segunda Via, while Recibo.rpt is left
            // out.
            ContextMenuStrip menu = posUtils.getPrintMenu(logInfo, "Fatura");
            Assert.Equal(new[] { "", "Segunda Via" }, menu.Items.Cast<ToolStripMenuItem>().Select(i => i.Text).OrderBy(t => t));
            // Each report item carries the same four actions in this fixed order.
            Assert.Equal(new[] { "pré-visualizar", "imprimir", "exportar", "enviar" }, ((ToolStripMenuItem)menu.Items[0]).DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            // Building the menu also syncs the local folder: the missing server report is
            // downloaded and the stale Fatura_Antiga is removed.
            Assert.Equal(new[] { "Fatura.rpt", "Fatura_Segunda_Via.rpt" }, Directory.GetFiles(local).Select(Path.GetFileName).OrderBy(f => f));
            Assert.Empty(client.Messages);
        }

        [Fact]
        public void ProcessaReportPreviewsPrintsAndNamesItsReports()
        {
            posObjects.printData data = Data("xAtestado");
            using (var form = new msTITANIUMprintForm(logInfo, data))
            {
                form.Show();
                Application.DoEvents();
            }
            // For xAtestado the form opens a separate PreviewXtraReport window, which outlives the
            // disposed form and is found among the open forms.
            var preview = Application.OpenForms.OfType<SPMS.PreviewXtraReport>().Single();
            // The window title is the report name without its leading x: xAtestado gives Atestado.
            Assert.Equal("Atestado", preview.Text);
            Assert.Contains("Ana Sousa", preview.Controls[0].Text);
            preview.Close();

            Assert.Null(XtraReports.GetEspecifico("xatestado")); // the names are exact
            Assert.Null(XtraReportsEspecifico.GetEspecifico("xAtestado")); // this installation has no reports of its own
            // A known report name returns an instance of that report's class.
            Assert.IsType<SPMS.xPrescricaoMedicamentosRSP>(XtraReports.GetEspecifico("xPrescricaoMedicamentosRSP"));

            data = Data("xMCDT");
            data.DirectPrint = true;
            data.PrinterName = "PDF";
            // ProcessaReport can be called directly with a report instance; with DirectPrint it
            // sends the job to the named printer, and Printed waits for the PDF.
            Printed(() => XtraReports.ProcessaReport(logInfo, data, XtraReports.GetEspecifico("xMCDT")));
            Assert.Empty(client.Messages);
        }
    }
}
