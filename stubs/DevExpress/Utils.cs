// Stand-in for DevExpress.Utils, DevExpress.Data, DevExpress.LookAndFeel, DevExpress.Skins and
// DevExpress.XtraSplashScreen: appearance and skins are inert holders; the overlay splash really shows and closes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum GroupStyle { Default, Light, Title, Card }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum ToolTipAnchor { Default, Object, Cursor }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImageAlign { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
    }

    /// <summary>Colours and font of a DevExpress element; <see cref="Changed"/> lets an owner apply them.</summary>
    public class AppearanceObject
    {
        Color backColor, foreColor; Font font;
        internal event EventHandler Changed;
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Font Font { get => font; set { font = value; Options.UseFont = true; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>Copies the set colours and font onto a WinForms control.</summary>
        internal void ApplyTo(Control c)
        {
            // Only the back colour, fore colour and font reach the control. BackColor2,
            // BorderColor, Image, ImageAlign and TextOptions are stored but never drawn, whereas
            // DevExpress paints them. A back colour with alpha below 255 is applied only to a
            // Label or Panel, because other WinForms controls throw on transparent back colours.
            if (Options.UseBackColor && !backColor.IsEmpty && (backColor.A == 255 || c is Label || c is Panel)) c.BackColor = backColor;
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
            if (Options.UseFont && font != null) c.Font = font;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ToolTipItemImageOptions { public Image Image { get; set; } }

    public class BaseToolTipItem { public string Text { get; set; } }
    public class ToolTipItem : BaseToolTipItem { public ToolTipItemImageOptions ImageOptions { get; } = new ToolTipItemImageOptions(); }
    public class ToolTipTitleItem : ToolTipItem { public DefaultBoolean AllowHtmlText { get; set; } }
    public class ToolTipSeparatorItem : BaseToolTipItem { }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipItem Add(string text) { var i = new ToolTipItem { Text = text }; Add(i); return i; }
        public ToolTipTitleItem AddTitle(string text) { var i = new ToolTipTitleItem { Text = text }; Add(i); return i; }
        public void AddSeparator() => Add(new ToolTipSeparatorItem());
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public int DistanceBetweenItems { get; set; }
        public override string ToString() => string.Join(Environment.NewLine, Items.ConvertAll(i => i is ToolTipSeparatorItem ? "" : i.Text));
    }

    /// <summary>Shows tool tips for the stand-in controls through one WinForms ToolTip.</summary>
    internal static class Tips
    {
        static readonly ToolTip tip = new ToolTip();
        internal static void Set(Control c, object text) => tip.SetToolTip(c, text?.ToString());
    }
}

namespace DevExpress.Utils.Extensions
{
    public static class ControlExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action) { foreach (var x in source) action(x); }

        /// <summary>All controls below this one, depth first.</summary>
        public static IEnumerable<Control> GetOffsprings(this Control control)
        {
            foreach (Control c in control.Controls)
            {
                yield return c;
                foreach (var d in c.GetOffsprings()) yield return d;
            }
        }

        /// <summary>All items of a tool strip, those of drop-downs included.</summary>
        public static IEnumerable<ToolStripItem> GetSubItems(this ToolStrip strip) => Sub(strip.Items);

        static IEnumerable<ToolStripItem> Sub(ToolStripItemCollection items)
        {
            foreach (ToolStripItem i in items)
            {
                yield return i;
                if (i is ToolStripDropDownItem dd) foreach (var s in Sub(dd.DropDownItems)) yield return s;
            }
        }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }

    public class UserLookAndFeel
    {
        public string SkinName { get; set; }
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }

    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container?.Add(this); }
        /// <summary>
        /// Setting a skin name or style here changes nothing on screen, whereas DevExpress applies
        /// the default look and feel to every control that uses it.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Skins
{
    /// <summary>
    /// This is empty here, so no form gets skinned borders or title bars, whereas DevExpress turns
    /// on skin painting for XtraForm frames.
    /// </summary>
    public static class SkinManager { public static void EnableFormSkins() { } }
}

namespace DevExpress.XtraSplashScreen
{
    public interface IOverlaySplashScreenHandle { void Close(); }

    public static class SplashScreenManager
    {
        /// <summary>Covers the owner with a "loading" panel until the handle is closed.</summary>
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner)
        {
            // The overlay is an opaque label docked over the owner's client area, not DevExpress's
            // translucent overlay with an animated wait indicator. Refresh paints it at once,
            // before the caller's work starts.
            var panel = new Label { Text = "...", TextAlign = ContentAlignment.MiddleCenter, Dock = DockStyle.Fill, BackColor = SystemColors.ControlLight };
            owner.Controls.Add(panel);
            panel.BringToFront();
            panel.Refresh();
            return new Overlay(panel);
        }

        class Overlay : IOverlaySplashScreenHandle
        {
            readonly Control panel;
            public Overlay(Control p) { panel = p; }
            public void Close() { panel.Parent?.Controls.Remove(panel); panel.Dispose(); }
        }
    }
}
