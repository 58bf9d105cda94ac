/*
 * Prints, previews, e-mails or exports a report built from the caller's printData. It uses a
 * DevExpress report when one is registered for the report name, and otherwise a Crystal Reports
 * .rpt file. The Load handler chooses the path. A DevExpress report is handed to
 * XtraReports.ProcessaReport and the form closes itself. The Crystal path first calls loadReport,
 * which syncs the .rpt from the web service through downloadReport and binds the dataset and
 * formulas; it then prints, exports or previews. LogInfo.ListTitaniumReports holds each report's
 * name, buffer and hash for reuse by later downloads, and downloadReports uses it to sync a whole
 * pattern of reports and prune unlisted local files.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Dordebex.Print.Helpers.Forms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Dordebex.Print.ServiceCommon;

namespace Dordebex
{
    /// <summary>
    /// Created with the caller's logInfo and printData. All printing work starts in the Load event,
    /// so the form must be shown for it to happen. downloadReports is public and can be called
    /// without showing the form.
    /// </summary>
    public class msTITANIUMprintForm : XtraForm
    {
        /// <summary>
        /// Created in InitializeComponent and docked to fill the form. loadReport binds
        /// reportDocument to it only when DirectPrint is off.
        /// </summary>
        private CrystalReportViewer crystalReportViewer;
        /// <summary>
        /// Every Load branch except preview closes and disposes this during Load, and Dispose(bool)
        /// disposes it again when the form itself is disposed.
        /// </summary>
        private ReportDocument reportDocument = new ReportDocument();
        /// <summary>
        /// Replaced by the constructor argument. reportsPath and ListTitaniumReports on it are read
        /// and written by the load and download methods.
        /// </summary>
        private posObjects.logInfo LogInfo = new posObjects.logInfo();
        private posObjects.printData printData = new posObjects.printData();
        /// <summary>
        /// Holds the page number for the goto box. goto_KeyPress limits it to digits, and each
        /// navigation and search handler rewrites it from the viewer's current page.
        /// </summary>
        private ToolStripTextBox toolStripTextBox_goto = new ToolStripTextBox();
        private ToolStripTextBox toolStripTextBox_search = new ToolStripTextBox();
        private ToolStripButton toolStripButton_search = new ToolStripButton();
        /// <summary>
        /// Shows the outcome of the last export made through exportDocument, or nothing after a
        /// cancelled dialog.
        /// </summary>
        private ToolStripLabel toolStripLabel_result = new ToolStripLabel();
        /// <summary>
        /// Hidden until an export succeeds; clicking it then opens destinationPath in Explorer.
        /// </summary>
        private ToolStripButton tsbFolder = new ToolStripButton();
        /// <summary>
        /// Folder of the last successful export, set by exportDocument; empty until then.
        /// </summary>
        private string destinationPath = string.Empty;

        private IContainer components = null;

        #region Main Menu

        /// <summary>
        /// Form skins are switched on before the controls are built. The arguments are stored only
        /// after InitializeComponent, so nothing in it can read LogInfo or printData.
        /// </summary>
        public msTITANIUMprintForm(posObjects.logInfo lInfo, posObjects.printData pData)
        {
            SkinManager.EnableFormSkins();
            InitializeComponent();

            LogInfo = lInfo;
            printData = pData;
        }

        /// <summary>
        /// Runs once when the form is shown. The checks come in this order: a DevExpress report;
        /// then DirectPrint (e-mail or printer); then AVOIDprintPDF (PDF to Temp); then any other
        /// export type (save dialog); and finally noExport (preview). Only the first matching
        /// branch runs.
        /// </summary>
        private void msTITANIUMprintForm_Load(object sender, EventArgs e)
        {
            string step = "0";
            try
            {
                // The wait cursor lasts until finally resets it, including on the branches that
                // dispose the form.
                Cursor.Current = Cursors.WaitCursor;

                XtraReport rep = new DevExpress.XtraReports.UI.XtraReport();
                // A report specific to this installation takes priority; the general lookup is
                // used only when none is found. rep stays null when neither has one, and the
                // Crystal path below is used.
                DevExpress.XtraReports.UI.XtraReport repEspecifico = XtraReportsEspecifico.GetEspecifico(printData.ReportName);
                if (repEspecifico != null)
                    rep = repEspecifico;
                else
                    rep = XtraReports.GetEspecifico(printData.ReportName);

                step = "1";
                // The dataset can be dumped to XML or an XSD for development. This happens only
                // when there are tables and one of the flags is set, and the folder dialog is
                // cancellable.
                if (printData.ReportDataSet.Tables.Count != 0 && (LogInfo.DevelopmentOnly.WriteXml || LogInfo.DevelopmentOnly.WriteXmlSchema))
                {
                    // Both dump files go to the chosen folder and share a base name of ReportName
                    // without ".rpt". For example, ReportName Sales gives Sales_XML.xml and
                    // Sales_Schema.xml.
                    FolderBrowserDialog openFileDialog = new FolderBrowserDialog();
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        if (LogInfo.DevelopmentOnly.WriteXml)
                            printData.ReportDataSet.WriteXml(openFileDialog.SelectedPath + Path.DirectorySeparatorChar + printData.ReportName.Replace(".rpt", "") + "_XML.xml");
                        if (LogInfo.DevelopmentOnly.WriteXmlSchema)
                            printData.ReportDataSet.WriteXmlSchema(openFileDialog.SelectedPath + Path.DirectorySeparatorChar + printData.ReportName.Replace(".rpt", "") + "_Schema.xml");
                    }
                }

                // rep is non-null only when one of the two lookups above returned a DevExpress
                // report.
                if (rep != null)
                {
                    XtraReports.ProcessaReport(LogInfo, printData, rep);

                    // The form is moved far below the visible screen, and BeginInvoke queues Close
                    // to run after Load has returned instead of closing while the form is still
                    // being shown.
                    this.Location = new Point(this.Location.X, 10000);
                    this.BeginInvoke(new MethodInvoker(Close));
                }
                else
                {
                    step = "2";
                    //load chosen report and set data to report document object
                    loadReport();

                    step = "3";
                    // DirectPrint is checked before Export, so a direct print request never
                    // reaches an export branch even when Export is set.
                    if (printData.DirectPrint)
                    {
                        step = "3.1.1";
                        // The printer name "email" is a sentinel and not a real printer. The PDF
                        // is written to a local PDF2Email folder, the mail dialog picks it up, and
                        // afterwards every file in that folder is deleted, not just this one.
                        if (printData.PrinterName == "email")
                        {
                            // The folder name is relative, so it resolves against the process's
                            // current directory.
                            if (!Directory.Exists("PDF2Email")) Directory.CreateDirectory("PDF2Email");
                            // For example, ExportName Pedido1 gives PDF2Email\Pedido1.pdf on
                            // Windows.
                            string exportPath = "PDF2Email" + Path.DirectorySeparatorChar + printData.ExportName + ".pdf";

                            reportDocument.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);
                            // The document is closed before the mail dialog opens, so the exported
                            // PDF is no longer tied to the report engine.
                            reportDocument.Close(); reportDocument.Dispose();

                            // ShowDialog blocks until the mail dialog closes, so the folder is
                            // cleared only once the dialog has closed.
                            XtraSendEmail xse = new XtraSendEmail(LogInfo, printData.ReportName);
                            xse.ShowDialog();
                            string[] lstFiles = Directory.GetFiles("PDF2Email");

                            foreach (string file in lstFiles)
                            {
                                File.Delete(file);
                            }
                            // The form disposes itself inside its own Load handler, so on this
                            // path no preview is ever shown.
                            Dispose();
                        }
                        else
                        {
                            //direct print
                            step = "3.1.2";
                            // The printer is named both on the report's PrintOptions and on the
                            // PrinterSettings passed to PrintToPrinter, and the copy count comes
                            // from NumCopies.
                            reportDocument.PrintOptions.PrinterName = printData.PrinterName;
                            PrinterSettings printerSettings = new PrinterSettings();
                            printerSettings.Copies = printData.NumCopies;
                            printerSettings.PrinterName = printData.PrinterName;
                            // A PageSettings built with no arguments takes its defaults from the
                            // system's default printer.
                            PageSettings pageSettings = new PageSettings();

                            reportDocument.PrintToPrinter(printerSettings, pageSettings, false);
                            step = "3.1.3";

                            reportDocument.Close(); reportDocument.Dispose();
                            Dispose();
                        }
                    }
                    else if (printData.Export == posObjects.exportType.AVOIDprintPDF)
                    {
                        //temp export
                        step = "3.2.1";
                        // The PDF is exported under a relative Temp folder and left there; nothing
                        // is shown or printed on this path.
                        if (!Directory.Exists("Temp")) Directory.CreateDirectory("Temp");
                        // For example, ExportName Pedido1 gives Temp\Pedido1.pdf.
                        string exportPath = "Temp" + Path.DirectorySeparatorChar + printData.ExportName + ".pdf";

                        reportDocument.ExportToDisk(ExportFormatType.PortableDocFormat, exportPath);

                        reportDocument.Close(); reportDocument.Dispose();
                        Dispose();
                    }
                    else if (printData.Export != posObjects.exportType.noExport)
                    {
                        // exportDocument opens a save dialog. The document is closed and the form
                        // disposed whether the user saves or cancels.
                        step = "3.3.1";
                        //export
                        exportDocument(printData.Export);

                        reportDocument.Close(); reportDocument.Dispose();
                        Dispose();
                    }
                    else
                    {
                        // Only the preview path keeps the form and reportDocument alive; every
                        // other branch disposes them inside Load.
                        step = "3.4.1";
                        //show report on view
                        customReportViewer();
                        // The toolbar is customised first, and then the viewer renders the report
                        // bound in loadReport.
                        crystalReportViewer.RefreshReport();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the DevExpress path, the dumps and the print, e-mail and export
                // branches are reported here with code 170. Errors inside loadReport are reported
                // there with code 171 and do not reach this catch.
                posAccessBD.msgBox(LogInfo, 170, ex.Message, string.Empty, "msTITANIUMprintForm_Load");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Skins are applied only at run time. In the designer this returns false, so the form
        /// draws unskinned.
        /// </summary>
        protected override bool GetAllowSkin()
        {
            if (DesignMode) return false;
            return true;
        }

        private void loadReport()
        {
            try
            {
                // Filled in only when empty and then kept on LogInfo for later calls. For example,
                // serverPath C:\App gives C:\App\BaseDados\Reports\ with a trailing separator,
                // which the file names built below depend on.
                if (string.IsNullOrEmpty(LogInfo.reportsPath))
                {
                    LogInfo.reportsPath = LogInfo.serverPath + Path.DirectorySeparatorChar + "BaseDados" + Path.DirectorySeparatorChar + "Reports" + Path.DirectorySeparatorChar;
                }

                string reportFileName;
                // For example, ReportName Fatura gives <reportsPath>Fatura.rpt.
                reportFileName = LogInfo.reportsPath + printData.ReportName + ".rpt";

                // For this clientId the cached entry is dropped before every load, so
                // downloadReport always takes the fetch path and pulls a fresh copy.
                if (LogInfo.clientId == "10000000")
                {
                    // The key is the bare file name, the same form downloadReport stores in
                    // Filename.
                    string reportName = Path.GetFileNameWithoutExtension(reportFileName);
                    if (LogInfo.ListTitaniumReports.Any(item => item.Filename == reportName))
                    {
                        posObjects.TitaniumReport existingElement = LogInfo.ListTitaniumReports.FirstOrDefault(item => item.Filename == reportName);
                        LogInfo.ListTitaniumReports.Remove(existingElement);
                    }
                }

               
                // downloadReport reports its own failures, so reportDocument.Load then works with
                // whatever .rpt is already on disk.
                downloadReport(reportFileName);

                // OpenReportByTempCopy loads from a temporary copy, so the .rpt file on disk can
                // be replaced by a later download while this report is open.
                reportDocument.Load(reportFileName, OpenReportMethod.OpenReportByTempCopy);
                // Without tables the report keeps the data source stored in the .rpt file.
                if (printData.ReportDataSet.Tables.Count != 0)
                {
                    reportDocument.SetDataSource(printData.ReportDataSet);
                }
                // Formulas are replaced after the data source is set and before the viewer is
                // bound.
                loadReportFormulas();

                // The viewer is wired up only for preview; direct print never shows it.
                if (!printData.DirectPrint)
                {
                    crystalReportViewer.ReportSource = reportDocument;
                    // This matches the "100%" caption that customReportViewer puts on the zoom
                    // button.
                    crystalReportViewer.Zoom(100);
                    // The refresh is swallowed below so the viewer cannot re-query and discard the
                    // dataset set here.
                    crystalReportViewer.ReportRefresh += new CrystalDecisions.Windows.Forms.RefreshEventHandler(crystalReportViewer_ReportRefresh);
                }
            }
            catch (Exception ex)
            {
                // Failures are reported with code 171 and the report name and are not rethrown to
                // Load.
                posAccessBD.msgBox(LogInfo, 171, ex.Message, printData.ReportName, "loadReport");
            }
        }

        /// <summary>
        /// Makes the .rpt at reportPath match the copy recorded in ListTitaniumReports. A listed
        /// entry with a hash is rewritten from memory when the file is missing or its hash differs.
        /// A listed entry without a hash does nothing. An unlisted name is downloaded to a NEW_
        /// file, hashed and moved into place. Any exception is reported with code 171 and the step
        /// reached.
        /// </summary>
        private void downloadReport(string reportPath)
        {
            string reportName = Path.GetFileNameWithoutExtension(reportPath);
            string step = "0";
            try
            {
                if (LogInfo.ListTitaniumReports.Any(item => item.Filename == reportName))
                {
                    step = "1";
                    // Any has just matched, so element is not null. With duplicate names, the
                    // first entry wins.
                    posObjects.TitaniumReport element = LogInfo.ListTitaniumReports.FirstOrDefault(item => item.Filename == reportName);

                    // An empty Hash means the report was listed but never downloaded successfully
                    // in this session, so nothing is compared or saved.
                    if (string.IsNullOrEmpty(element.Hash))
                    {
                        return;
                    }

                    step = "2";
                    if (File.Exists(reportPath))
                    {
                        step = "3";
                        // Both hashes come from posUtils.getMD5Hash applied to a file, so they are
                        // in the same format and compare as plain strings.
                        string hashReport = posUtils.getMD5Hash(reportPath);
                        // The stored hash is compared with the file on disk; any difference,
                        // including a file changed locally, overwrites it from the buffer held in
                        // memory.
                        if (hashReport != element.Hash)
                        {
                            step = "4";
                            SaveFile(reportPath, element);
                        }
                    }
                    else
                    {
                        step = "5";
                        // A missing file is recreated from the buffer kept in memory without any
                        // web request.
                        SaveFile(reportPath, element);
                    }
                }
                else
                { 
                    // A report not yet in ListTitaniumReports is always fetched from the web
                    // service, even if a local copy exists. The entry is added before the
                    // download, so later calls in the same session take the hash branch instead.
                    step = "6";
                    posObjects.TitaniumReport newElement = new posObjects.TitaniumReport();
                    newElement.Filename = reportName;
                    LogInfo.ListTitaniumReports.Add(newElement);          

                    // The download is written to NEW_<name>.rpt first, so the live file is
                    // replaced only after the whole buffer is on disk. For example, name Fatura
                    // gives NEW_Fatura.rpt and OLD_Fatura.rpt in reportsPath.
                    string reportNewPath = LogInfo.reportsPath + "NEW_" + reportName + ".rpt";
                    string reportOldPath = LogInfo.reportsPath + "OLD_" + reportName + ".rpt";
                    // File.Delete raises no error when the file is absent, but a missing
                    // reportsPath folder throws, and the catch then reports the failure.
                    File.Delete(reportOldPath);

                    step = "8";
                    ServiceCommon ws = GetWebService();
                    MelnoliaFile e = new MelnoliaFile();
                    // clientId must be a numeric string. Convert.ToInt32 throws otherwise, and the
                    // catch reports it with step 8.
                    e.ClientID = Convert.ToInt32(LogInfo.clientId);
                    e.File = reportName + ".rpt";
                    MelnoliaFile download = ws.DownloadReport(e);
                    step = "9";
                    // A service message is shown to the user whether or not a buffer came back
                    // with it.
                    if(!string.IsNullOrEmpty(download.Message)) MessageBox.Show(download.Message);
                    // With no buffer the method returns with the entry still in the list and its
                    // Hash empty. Later calls then return early at the empty-hash check and never
                    // retry the download.
                    if (download.FileBuffer == null) return;
                    step = "10";
                    newElement.FileBuffer = download.FileBuffer;
                    step = "11";
                    SaveFile(reportNewPath, newElement);

                    step = "12";
                    // The hash is taken from the saved NEW_ file, so later calls compare the live
                    // file against the bytes actually written.
                    newElement.Hash = posUtils.getMD5Hash(reportNewPath);
                    step = "13";
                    // File.Move fails when the target exists, so the old report is deleted first.
                    // Deleting a missing reportPath is not an error.
                    File.Delete(reportPath);
                    File.Move(reportNewPath, reportPath);
                }
            }
            catch (Exception ex)
            {
                // The extra text joins the name and step with a bar, e.g. Fatura|9, to show how
                // far the method got.
                posAccessBD.msgBox(LogInfo, 171, ex.Message, reportName + "|" + step, "downloadReport");
            }

        }

        /// <summary>
        /// Syncs every report matching searchPattern. It asks the service for the file list, passes
        /// each file to downloadReport, and then deletes local files not in ListTitaniumReports.
        /// reportsPath is defaulted as in loadReport, and any exception is reported with code 171
        /// and the pattern.
        /// </summary>
        public void downloadReports(string searchPattern)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (string.IsNullOrEmpty(LogInfo.reportsPath))
                {
                    LogInfo.reportsPath = LogInfo.serverPath + Path.DirectorySeparatorChar + "BaseDados" + Path.DirectorySeparatorChar + "Reports" + Path.DirectorySeparatorChar;
                }

                ServiceCommon serviceCommon = GetWebService();
                MelnoliaFile[] lstEFiles;
                // A non-empty error string aborts the whole sync, so no local file is deleted when
                // the listing fails.
                string error = serviceCommon.DownloadReports(Convert.ToInt32(LogInfo.clientId), searchPattern, out lstEFiles);
               
                // Only an exactly empty string counts as success; a null return is not
                // string.Empty and takes the error branch.
                if(error != string.Empty) posAccessBD.msgBox(LogInfo, 171, error, searchPattern, "downloadReports(Lists)");
                else
                {
                    foreach (var e in lstEFiles)
                    {
                        // Only the base name from the service is used, so each entry maps to
                        // reportsPath plus name plus .rpt whatever folder or extension the service
                        // sends.
                        string reportFilePath = LogInfo.reportsPath + Path.GetFileNameWithoutExtension(e.File) + ".rpt";
                        // downloadReport does nothing for entries already listed with a matching
                        // hash, so a repeated sync in the same session only fetches names not seen
                        // before.
                        downloadReport(reportFilePath);
                    }
                    
                    // The loop below deletes every local file matching the pattern whose name has
                    // no entry in ListTitaniumReports. It must run after the download loop, which
                    // adds those entries; run earlier, it would delete valid reports.
                    string[] currRptFiles = Directory.GetFiles(LogInfo.reportsPath, searchPattern);

                    for (int i = 0; i < currRptFiles.Length; i++)
                    {
                        string rpt = currRptFiles[i];
                        // Matching is on the name without extension, e.g. Fatura.rpt matches an
                        // entry Fatura. An entry left by a failed download (empty Hash) still
                        // counts, so that local file is kept.
                        if (LogInfo.ListTitaniumReports.Any(item => item.Filename == Path.GetFileNameWithoutExtension(rpt)))
                        {
                            continue;
                        }
                        File.Delete(rpt);
                    }
                }

            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, 171, ex.Message, searchPattern, "downloadReports(Lists)");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds a new proxy on every call, with the authentication header attached.
        /// </summary>
        private ServiceCommon GetWebService()
        {
            ServiceCommon serviceCommon = new ServiceCommon();
            AutenticationSoapHeader h = new AutenticationSoapHeader();
            h.Token = "YOUR_SERVICE_TOKEN";
            serviceCommon.AutenticationSoapHeaderValue = h;
            // This clientId keeps the Url and proxy built into the generated proxy class; every
            // other client uses its own serverUrl and optional proxy.
            if (LogInfo.clientId != "10000000")
            {
                if (LogInfo.webProxy != null) serviceCommon.Proxy = LogInfo.webProxy;
                serviceCommon.Url = LogInfo.serverUrl + "/WebServices/ServiceCommon.asmx";
            }
            return serviceCommon;
        }

        /// <summary>
        /// The whole buffer is written in one call, so it must fit in an int. Any failure returns
        /// false without a message, and the callers ignore the result.
        /// </summary>
        private bool SaveFile(string path, posObjects.TitaniumReport tFile)
        {
            FileStream fs = null;
            try
            {
                // Deleting first and opening with FileMode.Create both ensure no bytes of a longer
                // previous file remain.
                File.Delete(path);
                fs = File.Open(path, FileMode.Create, FileAccess.Write);
                long val = tFile.FileBuffer.Length;
                // A null FileBuffer throws here, and the method then returns false.
                fs.Write(tFile.FileBuffer, 0, Convert.ToInt32(val));
                fs.Flush();
                fs.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }
        }

        /// <summary>
        /// Returns an empty string on success, or the exception message on failure with byteBuffer
        /// set to null.
        /// </summary>
        private string GetFile(string path, out byte[] byteBuffer)
        {
            FileStream fs = null;
            try
            {
                fs = File.Open(path, FileMode.Open, FileAccess.Read);
                long val = fs.Length;
                // The buffer size is val - 1 + 1, which equals the file length, e.g. 2048 bytes
                // for a 2048 byte file.
                byteBuffer = new byte[Convert.ToInt32(val - 1) + 1];
                fs.Read(byteBuffer, 0, Convert.ToInt32(val));
                return string.Empty;
            }
            catch (Exception ex)
            {
                byteBuffer = null;
                return ex.Message;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Close();
                }
            }


        }

        private void crystalReportViewer_ReportRefresh(object source, ViewerEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Walks every formula field of the loaded report and rewrites the text of those named in
        /// ReportFormulas. An exception is reported with code 172, and the remaining formulas are
        /// then skipped.
        /// </summary>
        private void loadReportFormulas()
        {
            try
            {
                FormulaFieldDefinitions htSelectedFormulaFields;
                htSelectedFormulaFields = reportDocument.DataDefinition.FormulaFields;

                foreach (FormulaFieldDefinition pFF in htSelectedFormulaFields)
                {
                    // Only formulas named in ReportFormulas are replaced. With AddPelica the value
                    // is wrapped in single quotes so it becomes a string literal in the formula,
                    // e.g. ABC becomes 'ABC'.
                    if (printData.ReportFormulas.Count > 0 && printData.ReportFormulas.ContainsKey(pFF.Name))
                    {
                        if (printData.AddPelica)
                            pFF.Text = string.Format("'{0}'", printData.ReportFormulas[pFF.Name]);
                        else
                            pFF.Text = string.Format("{0}", printData.ReportFormulas[pFF.Name]);
                    }
                }
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, 172, ex.Message, string.Empty, "loadReportFormulas");
            }
        }

        /// <summary>
        /// Restyles the viewer's own controls in place. It hides the page tabs, reskins the toolbar
        /// and adds export, result, folder, search and goto items. Toolbar items are addressed by
        /// position, so the edits by index must all run before the inserts shift those positions.
        /// Any exception is reported with code 173, and the later steps are skipped.
        /// </summary>
        private void customReportViewer()
        {
            try
            {
                // Only PageView and ToolStrip children are changed; other controls are left as the
                // viewer built them.
                foreach (var control in crystalReportViewer.Controls)
                {
                    if (control is PageView)
                    {
                        foreach (var pageControl in ((Control)control).Controls)
                        {
                            if (pageControl is TabControl)
                            {
                                TabControl tabControl = pageControl as TabControl;
                                // An item height of 1 with fixed sizing hides the viewer's page
                                // tabs while keeping the TabControl in place.
                                tabControl.ItemSize = new Size(0, 1);
                                tabControl.SizeMode = TabSizeMode.Fixed;
                                tabControl.Appearance = TabAppearance.Buttons;
                            }
                        }
                    }

                    // toolbar
                    if (control is ToolStrip)
                    {
                        ToolStrip toolStrip = control as ToolStrip;
                        toolStrip.RenderMode = ToolStripRenderMode.System;
                        toolStrip.GripStyle = ToolStripGripStyle.Hidden;
                        toolStrip.BackColor = Color.White;

                        // first
                        toolStrip.Items[2].ToolTipText = "primeira página";
                        toolStrip.Items[2].AccessibleName = "primeira página";
                        toolStrip.Items[2].Image = posUtils.resizeImage(imgToolBar.nav_first, new Size(24, 24));                        
                        // The 125 pixel left margin sets the navigation group apart from the print
                        // and export buttons inserted before it.
                        toolStrip.Items[2].Margin = new Padding(125, toolStrip.Items[2].Margin.Top, toolStrip.Items[2].Margin.Right, toolStrip.Items[2].Margin.Bottom);
                        toolStrip.Items[2].Click += nav_Click;

                        // back
                        toolStrip.Items[3].ToolTipText = "página anterior";
                        toolStrip.Items[3].AccessibleName = "página anterior";
                        toolStrip.Items[3].Image = posUtils.resizeImage(imgToolBar.nav_previous, new Size(24, 24));
                        toolStrip.Items[3].Click += nav_Click;

                        // last
                        toolStrip.Items[5].ToolTipText = "última página";
                        toolStrip.Items[5].AccessibleName = "última página";
                        toolStrip.Items[5].Image = posUtils.resizeImage(imgToolBar.nav_last, new Size(24, 24));
                        toolStrip.Items[5].Click += nav_Click;

                        // next
                        toolStrip.Items[4].ToolTipText = "próxima página";
                        toolStrip.Items[4].AccessibleName = "próxima página";
                        toolStrip.Items[4].Image = posUtils.resizeImage(imgToolBar.nav_next, new Size(24, 24));
                        toolStrip.Items[4].Click += nav_Click;

                        // print
                        toolStrip.Items[0].ToolTipText = "imprimir";
                        toolStrip.Items[0].AccessibleName = "imprimir";
                        toolStrip.Items[0].Margin = new Padding(toolStrip.Items[0].Margin.Left, toolStrip.Items[0].Margin.Top, 10, toolStrip.Items[0].Margin.Bottom);
                        toolStrip.Items[0].Image = posUtils.resizeImage(imgToolBar.printer, new Size(24, 24));
                        // NoPrintAllowed hides this print button and, below, the three export
                        // buttons, leaving preview, navigation, zoom and search.
                        if (printData.NoPrintAllowed)
                            toolStrip.Items[0].Visible = false;

                        // zoom
                        toolStrip.Items[7].ToolTipText = string.Empty;
                        toolStrip.Items[7].AccessibleName = "lupa";
                        toolStrip.Items[7].Text = "100%";
                        ((ToolStripDropDownButton)toolStrip.Items[7]).DropDownItems.RemoveAt(10);
                        toolStrip.Items[7].Alignment = ToolStripItemAlignment.Right;
                        toolStrip.Items[7].DisplayStyle = ToolStripItemDisplayStyle.Text;
                        toolStrip.Items[7].Margin = new Padding(10, toolStrip.Items[7].Margin.Top, toolStrip.Items[7].Margin.Right, toolStrip.Items[7].Margin.Bottom);
                        ((ToolStripDropDownButton)toolStrip.Items[7]).DropDownItemClicked += zoom_DropDownItemClicked;

                        // Remove PrintCancel / CrystalReportViewerRefresh
                        toolStrip.Items[1].Visible = false;
                        toolStrip.Items[6].Visible = false;

                        // export_pdf
                        ToolStripButton ebPdf = new ToolStripButton("export_pdf", posUtils.resizeImage(imgToolBar.pdfFile, new Size(24, 24)), export_Click);
                        ebPdf.DisplayStyle = ToolStripItemDisplayStyle.Image;
                        ebPdf.ImageScaling = ToolStripItemImageScaling.None;
                        ebPdf.ToolTipText = "exportar em formato pdf";
                        if (printData.NoPrintAllowed)
                            ebPdf.Visible = false;
                        // The inserts at 1 to 5 shift every original item from index 1 onward by
                        // five, which is why the indexed edits above come first.
                        toolStrip.Items.Insert(1, ebPdf);

                        // export_excel
                        ToolStripButton ebExcel = new ToolStripButton("export_excel", posUtils.resizeImage(imgToolBar.xlsFile, new Size(24, 24)), export_Click);
                        ebExcel.DisplayStyle = ToolStripItemDisplayStyle.Image;
                        ebExcel.ImageScaling = ToolStripItemImageScaling.None;
                        ebExcel.ToolTipText = "exportar em formato excel";
                        if (printData.NoPrintAllowed)
                            ebExcel.Visible = false;
                        toolStrip.Items.Insert(2, ebExcel);

                        // export_doc
                        ToolStripButton ebDoc = new ToolStripButton("export_doc", posUtils.resizeImage(imgToolBar.docFile, new Size(24, 24)), export_Click);
                        ebDoc.DisplayStyle = ToolStripItemDisplayStyle.Image;
                        ebDoc.ImageScaling = ToolStripItemImageScaling.None;
                        ebDoc.ToolTipText = "exportar em formato word";
                        if (printData.NoPrintAllowed)
                            ebDoc.Visible = false;
                        toolStrip.Items.Insert(3, ebDoc);

                        // toolStripLabel_result                   
                        toolStripLabel_result.AutoSize = false;
                        toolStripLabel_result.Name = "toolStripLabel_result";
                        toolStripLabel_result.Size = new Size(150, 22);
                        // When printing is not allowed the three export buttons are hidden, and
                        // the result label widens to fill their space.
                        if (printData.NoPrintAllowed)
                            toolStripLabel_result.Size = new Size(275, 22);
                        toolStripLabel_result.Text = string.Empty;
                        // The label sits just after the export buttons, so exportDocument's result
                        // text appears next to them.
                        toolStrip.Items.Insert(4, toolStripLabel_result);

                        // tsbFolder
                        tsbFolder.Name = "tsbFolder";
                        tsbFolder.Image = posUtils.resizeImage(imgToolBar.openFolder, new Size(24, 24));
                        tsbFolder.Click += new EventHandler(tsbFolder_Click);
                        tsbFolder.DisplayStyle = ToolStripItemDisplayStyle.Image;
                        tsbFolder.ImageScaling = ToolStripItemImageScaling.None;
                        tsbFolder.ToolTipText = "abrir destino";
                        // Starts hidden; exportDocument shows it after a successful export and
                        // hides it on cancel.
                        tsbFolder.Visible = false;
                        toolStrip.Items.Insert(5, tsbFolder);

                        // search
                        toolStripButton_search.DisplayStyle = ToolStripItemDisplayStyle.Image;
                        toolStripButton_search.Image = posUtils.resizeImage(imgToolBar.search, new Size(24, 24));
                        toolStripButton_search.ImageTransparentColor = Color.Magenta;
                        toolStripButton_search.Name = "toolStripButton_search";
                        toolStripButton_search.Size = new Size(23, 22);
                        toolStripButton_search.ToolTipText = "procurar texto";
                        toolStripButton_search.ImageScaling = ToolStripItemImageScaling.None;
                        toolStripButton_search.Click += toolStripButton_search_Click;
                        toolStripButton_search.Alignment = ToolStripItemAlignment.Right;
                        // Added at the end with right alignment, so it lines up with the zoom
                        // button on the right side.
                        toolStrip.Items.Add(toolStripButton_search);

                        toolStripTextBox_search.Name = "toolStripTextBox_search";
                        toolStripTextBox_search.Size = new Size(150, 25);
                        toolStripTextBox_search.Alignment = ToolStripItemAlignment.Right;
                        // The grey hint is the box's actual Text, so pressing Return before typing
                        // searches for these words.
                        toolStripTextBox_search.Text = "texto a procurar";
                        toolStripTextBox_search.ForeColor = Color.DarkGray;
                        toolStripTextBox_search.TextChanged += toolStripTextBox_search_TextChanged;
                        toolStripTextBox_search.Click += toolStripTextBox_search_Click;
                        toolStripTextBox_search.KeyDown += toolStripTextBox_search_KeyDown;
                        toolStrip.Items.Add(toolStripTextBox_search);

                        // goto
                        toolStripTextBox_goto.Name = "toolStripTextBox_goto";
                        toolStripTextBox_goto.Text = "1";
                        toolStripTextBox_goto.TextBoxTextAlign = HorizontalAlignment.Center;
                        toolStripTextBox_goto.Size = new Size(40, 25);
                        toolStripTextBox_goto.KeyPress += goto_KeyPress;
                        toolStripTextBox_goto.KeyDown += goto_KeyDown;
                        // After the five inserts, the original back button is at index 8 and next
                        // at index 9, so inserting here places the goto box between them.
                        toolStrip.Items.Insert(9, toolStripTextBox_goto);
                    }
                }
            }
            catch (Exception ex)
            {
                posAccessBD.msgBox(LogInfo, 173, ex.Message, string.Empty, "customReportViewer");
            }
        }

        /// <summary>
        /// Used by the Load export branch and by the toolbar buttons. It maps the export type to a
        /// Crystal format and a dialog filter and exports to the file the user picks. For any other
        /// type, pExFT keeps the default value of new ExportFormatType() and the dialog has no
        /// filter.
        /// </summary>
        private void exportDocument(posObjects.exportType ext)
        {
            try
            {
                ExportFormatType pExFT = new ExportFormatType();
                SaveFileDialog exportDialog = new SaveFileDialog();
                exportDialog.AddExtension = true;

                switch (ext)
                {
                    case posObjects.exportType.pdf:
                        pExFT = ExportFormatType.PortableDocFormat;
                        exportDialog.Filter = "Adobe Acrobat (*.pdf)|*.pdf";
                        break;
                    case posObjects.exportType.xls:
                        pExFT = ExportFormatType.Excel;
                        exportDialog.Filter = "Microsoft Excel (*.xls)|*.xls";
                        break;
                    case posObjects.exportType.doc:
                        pExFT = ExportFormatType.WordForWindows;
                        exportDialog.Filter = "Microsoft Word (*.doc)|*.doc";
                        break;
                    default:
                        break;
                }

                // ExportName seeds the file name, and AddExtension appends the filter's extension
                // when the user leaves it off, e.g. Pedido1 becomes Pedido1.pdf.
                exportDialog.FileName = printData.ExportName;

                if (exportDialog.ShowDialog() == DialogResult.OK)
                {
                    destinationPath = Path.GetDirectoryName(exportDialog.FileName);
                    reportDocument.ExportToDisk(pExFT, exportDialog.FileName);
                    toolStripLabel_result.Text = "exportado com sucesso";
                    tsbFolder.Visible = true;
                }
                else
                {
                    toolStripLabel_result.Text = string.Empty;
                    tsbFolder.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Errors are reported with code 174 and do not close the viewer.
                posAccessBD.msgBox(LogInfo, 174, ex.Message, string.Empty, "export_Click");
            }
        }

        /// <summary>
        /// The folder is wrapped in quotes so a path with spaces reaches Explorer as one argument.
        /// </summary>
        private void tsbFolder_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("explorer", "\"" + destinationPath + "\"");
        }

        private void nav_Click(object sender, EventArgs e)
        {
            // The goto box is synced to the viewer's page after each navigation click.
            toolStripTextBox_goto.Text = crystalReportViewer.GetCurrentPageNumber().ToString();
        }

        /// <summary>
        /// OwnerItem is the zoom drop-down button that the clicked entry belongs to.
        /// </summary>
        private void zoom_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The zoom button's caption is set to the chosen entry's text, e.g. "75%".
            e.ClickedItem.OwnerItem.Text = e.ClickedItem.ToString();
        }

        /// <summary>
        /// Selecting all lets the first keystroke replace the grey hint.
        /// </summary>
        private void toolStripTextBox_search_Click(object sender, EventArgs e)
        {
            toolStripTextBox_search.SelectAll();
        }

        /// <summary>
        /// Any change, including the first keystroke, switches the hint colour to normal text.
        /// </summary>
        private void toolStripTextBox_search_TextChanged(object sender, EventArgs e)
        {
            toolStripTextBox_search.ForeColor = Color.Black;
        }

        /// <summary>
        /// Return searches only when the box is not empty. Handled is set for every Return, so the
        /// key goes no further.
        /// </summary>
        private void toolStripTextBox_search_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (!string.IsNullOrEmpty(toolStripTextBox_search.Text))
                {
                    crystalReportViewer.SearchForText(toolStripTextBox_search.Text);
                    toolStripTextBox_goto.Text = crystalReportViewer.GetCurrentPageNumber().ToString();
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Unlike Return in the box, the button searches even when the box is empty or still holds
        /// the hint.
        /// </summary>
        private void toolStripButton_search_Click(object sender, EventArgs e)
        {
            crystalReportViewer.SearchForText(toolStripTextBox_search.Text);
            toolStripTextBox_goto.Text = crystalReportViewer.GetCurrentPageNumber().ToString();
        }

        /// <summary>
        /// The button is identified by its text, which is set as the first constructor argument
        /// when the export buttons are created.
        /// </summary>
        private void export_Click(object sender, EventArgs e)
        {
            switch (sender.ToString())
            {
                case "export_pdf":
                    exportDocument(posObjects.exportType.pdf);
                    break;
                case "export_excel":
                    exportDocument(posObjects.exportType.xls);
                    break;
                case "export_doc":
                    exportDocument(posObjects.exportType.doc);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Only digits and control keys such as backspace reach the box, so the goto text is always
        /// numeric or empty.
        /// </summary>
        private void goto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !Char.IsControl(e.KeyChar))
                e.Handled = true;
            else
                e.Handled = false; //to allow it
        }

        /// <summary>
        /// After the jump, the box is rewritten with the page the viewer actually shows.
        /// </summary>
        private void goto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                if (!string.IsNullOrEmpty(toolStripTextBox_goto.Text))
                {
                    // Convert.ToInt16 throws for values above 32767; the page number shown is read
                    // back from the viewer afterwards.
                    crystalReportViewer.ShowNthPage(Convert.ToInt16(toolStripTextBox_goto.Text));
                    toolStripTextBox_goto.Text = crystalReportViewer.GetCurrentPageNumber().ToString();
                }
                e.Handled = true;
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Also runs when Load's non-preview branches call Dispose(), so reportDocument is disposed
        /// here a second time after their Close and Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            if (disposing && reportDocument != null)
            {
                reportDocument.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// The viewer's own export, refresh, search, goto and group tree buttons are turned off
        /// here, and customReportViewer adds its own export, search and goto items. The form is
        /// fixed size, topmost and kept off the taskbar.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(msTITANIUMprintForm));
            this.crystalReportViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.SuspendLayout();
            // 
            // crystalReportViewer
            // 
            this.crystalReportViewer.ActiveViewIndex = -1;
            this.crystalReportViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.crystalReportViewer.DisplayStatusBar = false;
            this.crystalReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer.EnableDrillDown = false;
            this.crystalReportViewer.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer.Name = "crystalReportViewer";
            this.crystalReportViewer.SelectionFormula = "";
            this.crystalReportViewer.ShowCloseButton = false;
            this.crystalReportViewer.ShowCopyButton = false;
            this.crystalReportViewer.ShowExportButton = false;
            this.crystalReportViewer.ShowGotoPageButton = false;
            this.crystalReportViewer.ShowGroupTreeButton = false;
            this.crystalReportViewer.ShowLogo = false;
            this.crystalReportViewer.ShowParameterPanelButton = false;
            this.crystalReportViewer.ShowRefreshButton = false;
            this.crystalReportViewer.ShowTextSearchButton = false;
            this.crystalReportViewer.Size = new System.Drawing.Size(894, 574);
            this.crystalReportViewer.TabIndex = 1;
            this.crystalReportViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.crystalReportViewer.ViewTimeSelectionFormula = "";
            // 
            // msTITANIUMprintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(894, 574);
            this.Controls.Add(this.crystalReportViewer);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "msTITANIUMprintForm";
            this.ShowInTaskbar = false;
            this.Text = "pré visualizar";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.msTITANIUMprintForm_Load);
            this.ResumeLayout(false);
        }
    }
}
#endregion
