// Stand-in for DevExpress.XtraReports and DevExpress.XtraPrinting. A report engine is a renderer: this
// XtraReport lays its DataSource out as plain text lines (ReportText) to export (PDF, sheet, document) or print.
using System.Drawing.Printing;
using System.IO;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraPrinting
{
    public interface IReport
    {
        object DataSource { get; set; }
        string DataMember { get; set; }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : System.ComponentModel.Component, IReport
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }

        System.Collections.Generic.List<string> Lines()
        {
            object data = DataSource;
            if (DataSource is System.Data.DataSet ds && !string.IsNullOrEmpty(DataMember) && ds.Tables.Contains(DataMember)) data = ds.Tables[DataMember];
            return ReportText.Lines(DisplayName ?? Name ?? GetType().Name, data, null);
        }

        public void ExportToPdf(Stream stream) => ReportText.Write(stream, "pdf", Lines());
        /// <summary>
        /// DevExpress writes real XLS and DOCX files from the report's designed layout. These write
        /// tab-separated text and RTF built from the data lines.
        /// </summary>
        public void ExportToXls(Stream stream) => ReportText.Write(stream, "tsv", Lines());
        public void ExportToDocx(Stream stream) => ReportText.Write(stream, "rtf", Lines());
        public void ExportToPdf(string path) => ReportText.WriteFile(path, "pdf", Lines());
        public void Print(string printerName = "") =>
            ReportText.Print(Lines(), string.IsNullOrEmpty(printerName) ? new PrinterSettings() : new PrinterSettings { PrinterName = printerName });
    }
}
