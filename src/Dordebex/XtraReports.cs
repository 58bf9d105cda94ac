/*
 * Maps a report name to a new DevExpress report instance, and sends a prepared report either
 * straight to a printer or, by the requested export type, to a preview window or to a PDF, Excel
 * or Word file chosen through a save dialog. ProcessaReport first wraps the report in a
 * PreviewXtraReport fed with either the data set or the JSON. It then branches on DirectPrint, and
 * only when that is false on the export type. Every output path casts the IReport to XtraReport,
 * so the object passed in must be one.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Dordebex.SPMS;
using static Dordebex.XtraReports;
using static Dordebex.posObjects;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Dordebex
{
    public static class XtraReports
    {
        /// <summary>
        /// The name must match a case label exactly, case included. Any other name, including null,
        /// returns null, so callers must check the result before use. Each call builds a fresh
        /// report object.
        /// </summary>
        public static XtraReport GetEspecifico(string report)
        {
            switch (report)
            {
                case "xAtestado":
                    return new xAtestado();
                case "xMCDT":
                    return new xMCDT();
                case "xPrescricaoMedicamentosEU":
                    return new xPrescricaoMedicamentosEU();
                case "xPrescricaoMedicamentosRN":
                    return new xPrescricaoMedicamentosRN();
                case "xPrescricaoMedicamentosRSP":
                    return new xPrescricaoMedicamentosRSP();
                case "xPrescricaoTimbrada":
                    return new xPrescricaoTimbrada();
                case "xCredencial": return new xCredencial();
            }
            return null;
        }

        public static List<string> GetListaReports(string preffix)
        {
            List<string> list = new List<string>();

            return list;
        }

        public static void ProcessaReport(logInfo logInfo, printData printData, IReport report)
        {
            PreviewXtraReport previewXtraReport = null;
            // The data set wins when both sources are set; the JSON is used only when the data set
            // is null.
            if (printData.ReportDataSet == null)
                previewXtraReport = new PreviewXtraReport(report, printData.ReportJson);
            else
                previewXtraReport = new PreviewXtraReport(report, printData.ReportDataSet);

            // DirectPrint takes precedence over Export. In that case the preview wrapper built
            // above is never shown, and the report goes to the printer named in PrinterName.
            if (printData.DirectPrint)
                ((XtraReport)report).Print(printData.PrinterName);
            else
            {
                // The three file cases repeat one pattern: a filtered save dialog seeded with
                // ReportName, then an export into the chosen file.
                switch (printData.Export)
                {
                    case exportType.PreviewWindow:
                        previewXtraReport.Show();
                        break;
                    case exportType.PdfDocument:

                        using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                        {
                            saveFileDialog.Filter = "PDF document (*.pdf)|*.pdf";
                            saveFileDialog.Title = "Guardar o ficheiro pdf";
                            saveFileDialog.FileName = printData.ReportName;
                            // ShowDialog blocks until the user answers, so this method must run on
                            // a UI thread.
                            DialogResult dialogResult = saveFileDialog.ShowDialog();
                            // Cancelling the dialog or leaving the name empty skips the export,
                            // and nothing is written.
                            if (dialogResult == DialogResult.OK && saveFileDialog.FileName != "")
                            {
                                // OpenFile creates or overwrites the chosen file. Close then
                                // flushes the exported bytes to disk.
                                FileStream fileStream = (FileStream)saveFileDialog.OpenFile();
                                ((XtraReport)report).ExportToPdf((Stream)fileStream);
                                fileStream.Close();
                            }
                        }

                        break;
                    case exportType.MicrosoftExcel2003:

                        using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                        {
                            saveFileDialog.Filter = "Microsoft Excel (*.xls)|*.xls";
                            saveFileDialog.Title = "Guardar o ficheiro EXCEL";
                            saveFileDialog.FileName = printData.ReportName;
                            // An Excel export writes the older .xls format to the file the user
                            // picks, seeded with ReportName.
                            DialogResult dialogResult = saveFileDialog.ShowDialog();
                            if (dialogResult == DialogResult.OK && saveFileDialog.FileName != "")
                            {
                                FileStream fileStream = (FileStream)saveFileDialog.OpenFile();
                                ((XtraReport)report).ExportToXls((Stream)fileStream);
                                fileStream.Close();
                            }
                        }

                        break;
                    case exportType.MicrosoftWord:

                        using (SaveFileDialog saveFileDialog = new SaveFileDialog())
                        {
                            saveFileDialog.Filter = "Microsoft Word (*.doc)|*.doc";
                            saveFileDialog.Title = "Guardar o ficheiro DOC";
                            saveFileDialog.FileName = printData.ReportName;
                            // A Word export proceeds only on OK with a non-empty name, like the
                            // other file cases.
                            DialogResult dialogResult = saveFileDialog.ShowDialog();
                            if (dialogResult == DialogResult.OK && saveFileDialog.FileName != "")
                            {
                                FileStream fileStream = (FileStream)saveFileDialog.OpenFile();
                                ((XtraReport)report).ExportToDocx((Stream)fileStream);
                                fileStream.Close();
                            }
                        }

                        break;
                    case exportType.Printer:
                        break;
                    case exportType.BrowserWindow:
                        break;
                }
            }
        }
    }
}
