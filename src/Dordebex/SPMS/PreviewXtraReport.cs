using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;

namespace Dordebex.SPMS
{
    /// <summary>
    /// The preview window of an XtraReport: gives the report its data (a DataSet, or the JSON of one, as
    /// {"Table":[{...}]}) and shows the rendered document.
    /// </summary>
    public class PreviewXtraReport : XtraForm
    {
        private readonly RichTextBox richTextBox_preview = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, Name = "richTextBox_preview" };

        public IReport Report { get; }

        public PreviewXtraReport(IReport report, string json) : this(report, string.IsNullOrEmpty(json) ? null : JsonConvert.DeserializeObject<DataSet>(json)) { }

        public PreviewXtraReport(IReport report, DataSet dataSet)
        {
            Report = report;
            if (dataSet != null) report.DataSource = dataSet;
            Text = ((XtraReport)report).DisplayName;
            Width = 800; Height = 600;
            Controls.Add(richTextBox_preview);
            using (var ms = new MemoryStream())
            {
                ((XtraReport)report).ExportToDocx(ms);
                richTextBox_preview.Rtf = Encoding.GetEncoding(1252).GetString(ms.ToArray());
            }
        }
    }
}
