// Stand-in for DevExpress.XtraBars (bar manager, popup menu, toggle items), its Ribbon and ToolbarForm:
// a PopupMenu opens as a WinForms context menu of the manager's items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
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

    public class ToolbarFormControl : Control { public ToolbarItemList Items { get; } = new ToolbarItemList(); }

    public class ToolbarForm : XtraForm
    {
        public ToolbarForm() { Controls.Add(ToolbarFormControl); }
        public ToolbarFormControl ToolbarFormControl { get; } = new ToolbarFormControl { Dock = DockStyle.Top, Height = 0 };
    }
}
