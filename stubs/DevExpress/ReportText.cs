// Stand-in helper shared by the report stand-ins (DevExpress XtraReport, Crystal ReportDocument), which are
// renderers: it lays a report's data out as plain text lines and writes them as a one-font PDF, an RTF document,
// a tab-separated sheet, or prints them through System.Drawing.Printing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;

internal static class ReportText
{
    /// <summary>Title, the given fields, then every table of the data as tab-separated rows.</summary>
    internal static List<string> Lines(string title, object data, IEnumerable<KeyValuePair<string, string>> fields)
    {
        var lines = new List<string> { title ?? "" };
        if (fields != null) foreach (var f in fields) lines.Add(f.Key + ": " + f.Value);
        var tables = data is DataSet ds ? ds.Tables.Cast<DataTable>() : data is DataTable dt ? new[] { dt } : Enumerable.Empty<DataTable>();
        foreach (var t in tables)
        {
            lines.Add("");
            lines.Add(t.TableName);
            lines.Add(string.Join("\t", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            foreach (DataRow r in t.Rows) if (r.RowState != DataRowState.Deleted) lines.Add(string.Join("\t", r.ItemArray.Select(Convert.ToString)));
        }
        if (!(data is DataSet) && !(data is DataTable) && data is IEnumerable list && !(data is string))
            foreach (var o in list) lines.Add(Convert.ToString(o));
        return lines;
    }

    /// <summary>Writes the lines as "pdf", "rtf" or "tsv".</summary>
    internal static void Write(Stream stream, string format, List<string> lines)
    {
        var enc = Encoding.GetEncoding(1252);
        byte[] bytes;
        if (format == "pdf") bytes = Pdf(lines, enc);
        else if (format == "rtf")
            bytes = enc.GetBytes(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Courier New;}}\f0\fs18 " +
                string.Join(@"\par ", lines.Select(l => l.Replace(@"\", @"\\").Replace("{", @"\{").Replace("}", @"\}").Replace("\t", @"\tab "))) + "}");
        else bytes = enc.GetBytes(string.Join("\r\n", lines) + "\r\n");
        stream.Write(bytes, 0, bytes.Length);
    }

    internal static void WriteFile(string path, string format, List<string> lines)
    {
        using (var f = File.Create(path)) Write(f, format, lines);
    }

    const int PerPage = 60;

    static byte[] Pdf(List<string> lines, Encoding enc)
    {
        var pages = Enumerable.Range(0, Math.Max(1, (lines.Count + PerPage - 1) / PerPage)).Select(p => lines.Skip(p * PerPage).Take(PerPage)).ToList();
        var objs = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>" };
        var kids = new List<string>();
        foreach (var page in pages)
        {
            var text = new StringBuilder("BT /F1 9 Tf 11 TL 36 806 Td ");
            foreach (var l in page) text.Append("(").Append(l.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\t", "  ")).Append(") Tj T* ");
            text.Append("ET");
            objs.Add("<< /Length " + enc.GetByteCount(text.ToString()) + " >>\nstream\n" + text + "\nendstream");
            objs.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (objs.Count) + " 0 R >>");
            kids.Add(objs.Count + " 0 R");
        }
        objs[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";
        var ms = new MemoryStream();
        void W(string s) { var b = enc.GetBytes(s); ms.Write(b, 0, b.Length); }
        W("%PDF-1.4\n");
        var offsets = new List<long>();
        for (int i = 0; i < objs.Count; i++) { offsets.Add(ms.Position); W((i + 1) + " 0 obj\n" + objs[i] + "\nendobj\n"); }
        var xref = ms.Position;
        W("xref\n0 " + (objs.Count + 1) + "\n0000000000 65535 f \n" + string.Concat(offsets.Select(o => o.ToString("D10") + " 00000 n \n")));
        W("trailer\n<< /Size " + (objs.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
        return ms.ToArray();
    }

    /// <summary>Prints the lines on the printer the settings name (the machine's printer stand-in).</summary>
    internal static void Print(List<string> lines, PrinterSettings settings)
    {
        int next = 0;
        using (var doc = new PrintDocument { PrinterSettings = settings ?? new PrinterSettings() })
        using (var font = new Font("Courier New", 9))
        {
            doc.PrintPage += (s, e) =>
            {
                float y = e.MarginBounds.Top;
                while (next < lines.Count && y + font.Height <= e.MarginBounds.Bottom)
                { e.Graphics.DrawString(lines[next++].Replace("\t", "  "), font, Brushes.Black, e.MarginBounds.Left, y); y += font.Height; }
                e.HasMorePages = next < lines.Count;
            };
            doc.Print();
        }
    }
}
