// Stand-in for Crystal Reports for .NET. The report engine is a renderer: a ReportDocument keeps the loaded
// report's name, its data and formula values and lays them out as plain text (ReportText) to export, print
// or show in the CrystalReportViewer, under its toolbar. A report file is text: each line "Name = text" is one
// of its formula fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// Crystal Reports has many more export formats, such as rich text and HTML, so these members
    /// need not carry its integer values.
    /// </summary>
    public enum ExportFormatType { NoFormat, WordForWindows, Excel, PortableDocFormat }
    public enum OpenReportMethod { OpenReportByDefault, OpenReportByTempCopy }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class FormulaFieldDefinition
    {
        public FormulaFieldDefinition(string name) { Name = name; }
        public string Name { get; }
        public string Text { get; set; }
    }

    public class FormulaFieldDefinitions : IEnumerable
    {
        internal readonly List<FormulaFieldDefinition> Items = new List<FormulaFieldDefinition>();
        public int Count => Items.Count;
        public FormulaFieldDefinition this[int index] => Items[index];
        public FormulaFieldDefinition this[string name] => Items.FirstOrDefault(f => f.Name == name);
        public IEnumerator GetEnumerator() => Items.GetEnumerator();
    }

    public class DataDefinition { public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions(); }
    public class PrintOptions { public string PrinterName { get; set; } }

    public class ReportDocument : System.ComponentModel.Component
    {
        DataSet data;
        public string FileName { get; private set; }
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public PrintOptions PrintOptions { get; } = new PrintOptions();

        /// <summary>
        /// Reads the file as text lines and ignores the open method, whereas Crystal Reports loads
        /// a compiled .rpt report and works on a temporary copy of it for OpenReportByTempCopy.
        /// </summary>
        public void Load(string filename, OpenReportMethod method = OpenReportMethod.OpenReportByDefault)
        {
            if (!File.Exists(filename)) throw new FileNotFoundException("Load report failed.", filename);
            FileName = filename;
            DataDefinition.FormulaFields.Items.Clear();
            foreach (var line in File.ReadAllLines(filename).Where(l => l.Contains("=")))
                DataDefinition.FormulaFields.Items.Add(new FormulaFieldDefinition(line.Substring(0, line.IndexOf('=')).Trim()) { Text = line.Substring(line.IndexOf('=') + 1).Trim() });
        }

        public void SetDataSource(DataSet dataSet) => data = dataSet;
        public void SetDataSource(DataTable table) { data = new DataSet(); data.Tables.Add(table.Copy()); }
        public void Close() { FileName = null; data = null; }

        internal List<string> Lines() => ReportText.Lines(Path.GetFileNameWithoutExtension(FileName ?? ""), data,
            DataDefinition.FormulaFields.Items.Where(f => f.Text != null).Select(f => new KeyValuePair<string, string>(f.Name, Value(f.Text))));

        /// <summary>A formula that is one string literal shows its value; any other shows its text.</summary>
        static string Value(string text) => text.Length > 1 && (text[0] == '\'' || text[0] == '"') && text[text.Length - 1] == text[0] ? text.Substring(1, text.Length - 2) : text;

        public void ExportToDisk(ExportFormatType format, string fileName) =>
            ReportText.WriteFile(fileName, format == ExportFormatType.PortableDocFormat ? "pdf" : format == ExportFormatType.WordForWindows ? "rtf" : "tsv", Lines());

        public void PrintToPrinter(PrinterSettings printerSettings, PageSettings pageSettings, bool collated)
        {
            var settings = printerSettings ?? new PrinterSettings();
            if (!string.IsNullOrEmpty(PrintOptions.PrinterName)) settings.PrinterName = PrintOptions.PrinterName;
            ReportText.Print(Lines(), settings);
        }

        /// <summary>
        /// The start and end page are ignored and the whole text is printed, whereas Crystal
        /// Reports prints only that page range, with 0 and 0 meaning all pages.
        /// </summary>
        public void PrintToPrinter(int copies, bool collated, int startPage, int endPage) =>
            PrintToPrinter(new PrinterSettings { Copies = (short)copies, PrinterName = PrintOptions.PrinterName ?? new PrinterSettings().PrinterName }, null, collated);
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    public enum ToolPanelViewType { None, GroupTree, ParameterPanel }

    public class ViewerEventArgs : EventArgs { public bool Handled { get; set; } }
    public delegate void RefreshEventHandler(object source, ViewerEventArgs e);

    /// <summary>The viewer's page area: a tab control with the report's text.</summary>
    public class PageView : Control { }

    public class CrystalReportViewer : Control
    {
        const int LinesPerPage = 60;
        readonly PageView pageView = new PageView { Dock = DockStyle.Fill };
        readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9) };
        List<string> lines = new List<string>();
        object reportSource;
        int current = 1;

        public CrystalReportViewer()
        {
            var tabs = new TabControl { Dock = DockStyle.Fill };
            var tab = new TabPage("Main Report");
            tab.Controls.Add(page);
            tabs.TabPages.Add(tab);
            pageView.Controls.Add(tabs);
            Controls.Add(pageView);
            var zoom = new ToolStripDropDownButton("100%");
            foreach (var percent in new[] { 400, 300, 200, 150, 125, 100, 75, 50, 25, 10, 5 }) zoom.DropDownItems.Add(percent + "%");
            zoom.DropDownItemClicked += (s, e) => Zoom(int.Parse(e.ClickedItem.Text.TrimEnd('%')));
            var toolStrip = new ToolStrip(); // Mono's ToolStrip(items) constructor leaves its items undrawn
            toolStrip.Items.AddRange(new ToolStripItem[] { new ToolStripButton("Print", null, (s, e) => Print()), new ToolStripSeparator(),
                new ToolStripButton("|<", null, (s, e) => ShowNthPage(1)), new ToolStripButton("<", null, (s, e) => ShowNthPage(current - 1)),
                new ToolStripButton(">", null, (s, e) => ShowNthPage(current + 1)), new ToolStripButton(">|", null, (s, e) => ShowNthPage(PageCount)),
                new ToolStripButton("Refresh", null, (s, e) => RefreshReport()), zoom });
            Controls.Add(toolStrip);
        }

        public object ReportSource { get => reportSource; set { reportSource = value; Render(); } }
        public int ActiveViewIndex { get; set; }
        public BorderStyle BorderStyle { get; set; }
        /// <summary>
        /// These switches and SelectionFormula only keep their value, whereas the Crystal Reports
        /// viewer shows or hides its status bar, buttons and logo by them and filters records by
        /// the formula.
        /// </summary>
        public bool DisplayStatusBar { get; set; }
        public bool EnableDrillDown { get; set; }
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ShowCopyButton { get; set; }
        public bool ShowExportButton { get; set; }
        public bool ShowGotoPageButton { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool ShowLogo { get; set; }
        public bool ShowParameterPanelButton { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowTextSearchButton { get; set; }
        public ToolPanelViewType ToolPanelView { get; set; }

        public event RefreshEventHandler ReportRefresh;

        /// <summary>The toolbar's print button: prints the report's text on the printer chosen in the print dialog.</summary>
        void Print()
        {
            using (var dialog = new PrintDialog { PrinterSettings = new PrinterSettings() })
                if (dialog.ShowDialog() == DialogResult.OK) ReportText.Print(lines, dialog.PrinterSettings);
        }

        int PageCount => Math.Max(1, (lines.Count + LinesPerPage - 1) / LinesPerPage);

        void Render()
        {
            lines = (reportSource as ReportDocument)?.Lines() ?? new List<string>();
            ShowNthPage(Math.Min(current, PageCount));
        }

        /// <summary>Asks the handlers first; a handled refresh keeps the data shown.</summary>
        public void RefreshReport()
        {
            var e = new ViewerEventArgs();
            ReportRefresh?.Invoke(this, e);
            if (!e.Handled) Render(); else ShowNthPage(current);
        }

        public void ShowNthPage(int pageNumber)
        {
            current = Math.Max(1, Math.Min(pageNumber, PageCount));
            page.Text = string.Join(Environment.NewLine, lines.Skip((current - 1) * LinesPerPage).Take(LinesPerPage).Select(l => l.Replace("\t", "  ")));
        }

        public int GetCurrentPageNumber() => current;

        /// <summary>Finds the text after the current selection, moving to the page that holds it.</summary>
        public bool SearchForText(string text)
        {
            if (string.IsNullOrEmpty(text)) return false;
            var from = (current - 1) * LinesPerPage + LineOfCaret() + 1;
            for (int k = 0; k < lines.Count; k++)
            {
                var i = (from + k) % lines.Count;
                var col = lines[i].IndexOf(text, StringComparison.CurrentCultureIgnoreCase);
                if (col < 0) continue;
                ShowNthPage(i / LinesPerPage + 1);
                var start = page.GetFirstCharIndexFromLine(i % LinesPerPage);
                page.Select(Math.Max(0, start) + lines[i].Substring(0, col).Replace("\t", "  ").Length, text.Length);
                page.ScrollToCaret();
                return true;
            }
            return false;
        }

        int LineOfCaret() => page.SelectionLength == 0 ? -1 : page.GetLineFromCharIndex(page.SelectionStart);

        /// <summary>
        /// Any value is taken as a percentage of a 9-point font, with 4 points as the floor,
        /// whereas the Crystal Reports viewer reads 1 and 2 as page-width and whole-page fits.
        /// </summary>
        public void Zoom(int percent)
        {
            page.Font = new Font(FontFamily.GenericMonospace, Math.Max(4f, 9f * percent / 100));
            page.Parent?.PerformLayout();
        }
    }
}
