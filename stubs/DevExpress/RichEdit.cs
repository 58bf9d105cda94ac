// Stand-in for DevExpress.XtraRichEdit on a WinForms RichTextBox: the Document API appends text and formats
// character and paragraph ranges by selecting them in the RichTextBox.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraRichEdit.API.Native;

namespace DevExpress.XtraRichEdit
{
    public enum RichEditViewType { PrintLayout, Draft, Simple }

    public class RichEditControl : Control
    {
        internal readonly RichTextBox Box = new RichTextBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.None, HideSelection = false };
        BorderStyles borderStyle;

        public RichEditControl()
        {
            Controls.Add(Box);
            Document = new Document(this);
            Box.KeyDown += (s, e) => OnKeyDown(e);
            Box.MouseClick += (s, e) => OnMouseClick(e);
            Box.TextChanged += (s, e) => OnTextChanged(e);
        }

        public Document Document { get; }
        public RichEditViewType ActiveViewType { get; set; }
        public bool EnableToolTips { get; set; }
        public bool ReadOnly { get => Box.ReadOnly; set => Box.ReadOnly = value; }
        public override string Text { get => Box.Text; set => Box.Text = value; }
        public BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; Box.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }
}

namespace DevExpress.XtraRichEdit.API.Native
{
    public enum ParagraphAlignment { Left, Right, Center, Justify }

    public class DocumentPosition
    {
        public DocumentPosition(int pos) { ToInt = pos; }
        public int ToInt { get; }
        public override string ToString() => ToInt.ToString();
    }

    public class DocumentRange
    {
        internal DocumentRange(int start, int length) { Start = new DocumentPosition(start); Length = length; }
        public DocumentPosition Start { get; }
        public int Length { get; }
        public DocumentPosition End => new DocumentPosition(Start.ToInt + Length);
    }

    public class CharacterProperties
    {
        internal DocumentRange Range;
        public string FontName { get; set; }
        public float? FontSize { get; set; }
        public bool? Bold { get; set; }
        public bool? Italic { get; set; }
        public Color? ForeColor { get; set; }
        public Color? BackColor { get; set; }
    }

    public class ParagraphProperties
    {
        internal DocumentRange Range;
        public ParagraphAlignment? Alignment { get; set; }
    }

    public class Document
    {
        readonly RichEditControl owner;
        RichTextBox Box => owner.Box;
        internal Document(RichEditControl owner) { this.owner = owner; }

        public DocumentRange Range => new DocumentRange(0, Box.TextLength);
        public string Text { get => Box.Text; set => Box.Text = value; }

        public DocumentPosition CaretPosition
        {
            get => new DocumentPosition(Box.SelectionStart);
            set { Box.Select(Math.Min(value.ToInt, Box.TextLength), 0); Box.ScrollToCaret(); }
        }

        public DocumentRange AppendText(string text)
        {
            var start = Box.TextLength;
            Box.Select(start, 0);
            Box.SelectedText = text ?? "";
            return new DocumentRange(start, Box.TextLength - start);
        }

        public void BeginUpdate() { }
        public void EndUpdate() { }

        public CharacterProperties BeginUpdateCharacters(DocumentRange range) => new CharacterProperties { Range = range };
        public void EndUpdateCharacters(CharacterProperties cp)
        {
            Box.Select(cp.Range.Start.ToInt, cp.Range.Length);
            var f = Box.SelectionFont ?? Box.Font;
            var style = cp.Bold == null ? f.Style : cp.Bold.Value ? f.Style | FontStyle.Bold : f.Style & ~FontStyle.Bold;
            if (cp.Italic != null) style = cp.Italic.Value ? style | FontStyle.Italic : style & ~FontStyle.Italic;
            Box.SelectionFont = new Font(cp.FontName ?? f.FontFamily.Name, cp.FontSize ?? f.Size, style);
            if (cp.ForeColor != null) Box.SelectionColor = cp.ForeColor.Value;
            if (cp.BackColor != null) Box.SelectionBackColor = cp.BackColor.Value;
            Box.Select(Box.TextLength, 0);
        }

        public ParagraphProperties BeginUpdateParagraphs(DocumentRange range) => new ParagraphProperties { Range = range };
        public void EndUpdateParagraphs(ParagraphProperties pp)
        {
            Box.Select(pp.Range.Start.ToInt, pp.Range.Length);
            if (pp.Alignment != null)
                Box.SelectionAlignment = pp.Alignment == ParagraphAlignment.Right ? HorizontalAlignment.Right : pp.Alignment == ParagraphAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            Box.Select(Box.TextLength, 0);
        }
    }
}
