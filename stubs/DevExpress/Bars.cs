// Stand-in for DevExpress.XtraBars (bar manager, popup menu, toggle items), its Ribbon and ToolbarForm:
// a PopupMenu opens as a WinForms context menu of the manager's items; a ToolbarForm's toolbar is a drawn strip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem : Component
    {
        public string Caption { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BarItemVisibility Visibility { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal virtual void PerformClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));
    }

    public class BarToggleSwitchItem : BarItem
    {
        bool isChecked;
        public bool Checked
        {
            get => isChecked;
            set { if (isChecked == value) return; isChecked = value; CheckedChanged?.Invoke(this, new ItemClickEventArgs(this)); }
        }
        public event ItemClickEventHandler CheckedChanged;
        internal override void PerformClick() { Checked = !Checked; base.PerformClick(); }
    }

    public class BarItems : List<BarItem> { }

    public class BarDockControl : Control { public BarManager Manager { get; set; } }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { }
        public BarManager(IContainer container) { container?.Add(this); }
        public BarItems Items { get; } = new BarItems();
        /// <summary>
        /// DockControls and Form are only stored, and no bars are docked or drawn, whereas a
        /// DevExpress BarManager places its bars on the form.
        /// </summary>
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public Control Form { get; set; }
        public void SetPopupContextMenu(Control control, PopupMenu menu) => control.ContextMenuStrip = menu?.Strip;
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Shows the visible items of its manager in a context menu.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        internal readonly ContextMenuStrip Strip = new ContextMenuStrip();
        public PopupMenu() { Strip.Opening += (s, e) => Fill(); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Lists every item of the manager not set to Never, OnlyInCustomizing ones included,
        /// whereas a DevExpress PopupMenu shows only the item links added to it and hides
        /// OnlyInCustomizing items at run time.
        /// </summary>
        void Fill()
        {
            Strip.Items.Clear();
            foreach (var item in Manager?.Items ?? new BarItems())
            {
                if (item.Visibility == BarItemVisibility.Never) continue;
                var mi = new ToolStripMenuItem(item.Caption) { Checked = (item as BarToggleSwitchItem)?.Checked ?? false };
                mi.Click += (s, e) => item.PerformClick();
                Strip.Items.Add(mi);
            }
        }

        public void ShowPopup(System.Drawing.Point screenPoint) => Strip.Show(screenPoint);
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonBarManager : BarManager { }
    public class RibbonPage : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }
}

namespace DevExpress.XtraBars.ToolbarForm
{
    public class ToolbarItemList : List<BarItem>
    {
        /// <summary>The items in their order on the toolbar.</summary>
        public List<BarItem> GetSortedList() => this.ToList();
    }

    /// <summary>A strip that draws its visible items (a toggle item with its check box); a click on one clicks it.</summary>
    public class ToolbarFormControl : Control
    {
        const int Box = 18;
        public ToolbarFormControl() { SetStyle(ControlStyles.ResizeRedraw, true); }
        public ToolbarItemList Items { get; } = new ToolbarItemList();

        /// <summary>The visible items and their places, left to right.</summary>
        IEnumerable<KeyValuePair<Rectangle, BarItem>> Shown()
        {
            var x = 4;
            foreach (var item in Items.GetSortedList().Where(i => i.Visibility != BarItemVisibility.Never))
            {
                var width = (item is BarToggleSwitchItem ? Box : 0) + TextRenderer.MeasureText(item.Caption, Font).Width + 4;
                yield return new KeyValuePair<Rectangle, BarItem>(new Rectangle(x, 0, width, Height), item);
                x += width + 8;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var shown in Shown())
            {
                var r = shown.Key;
                if (shown.Value is BarToggleSwitchItem toggle)
                {
                    ControlPaint.DrawCheckBox(e.Graphics, r.X, (Height - 13) / 2, 13, 13, toggle.Checked ? ButtonState.Checked : ButtonState.Normal);
                    r = new Rectangle(r.X + Box, 0, r.Width - Box, Height);
                }
                TextRenderer.DrawText(e.Graphics, shown.Value.Caption, Font, r, ForeColor, TextFormatFlags.VerticalCenter);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var item = Shown().FirstOrDefault(s => s.Key.Contains(e.Location)).Value;
            if (item == null) return;
            item.PerformClick();
            Invalidate();
        }
    }

    public class ToolbarForm : XtraForm
    {
        public ToolbarForm() { Controls.Add(ToolbarFormControl); }
        /// <summary>
        /// The toolbar is a strip docked at the top of the client area, whereas DevExpress draws a
        /// ToolbarForm's toolbar in the form's title bar.
        /// </summary>
        public ToolbarFormControl ToolbarFormControl { get; } = new ToolbarFormControl { Dock = DockStyle.Top, Height = 24 };
    }
}
