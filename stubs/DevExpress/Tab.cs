// Stand-in for DevExpress.XtraTab on a WinForms TabControl: TabPages holds every page, the hidden ones
// (PageVisible = false) are taken out of the TabControl; selection raises SelectedPageChanging/Changed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabOrientation { Default, Horizontal, Vertical }

    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject HeaderActive { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    public class XtraTabPageImageOptions { public Image Image { get; set; } }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabPage : TabPage
    {
        internal XtraTabControl Owner;
        bool pageVisible = true;
        public PageAppearance Appearance { get; } = new PageAppearance();
        public XtraTabPageImageOptions ImageOptions { get; } = new XtraTabPageImageOptions();
        public Image Image { get => ImageOptions.Image; set => ImageOptions.Image = value; }
        public string Tooltip { get => ToolTipText; set => ToolTipText = value; }
        public bool PageVisible { get => pageVisible; set { if (pageVisible == value) return; pageVisible = value; Owner?.SyncPages(); } }
    }

    public class XtraTabPageCollection : DevExpress.XtraEditors.Controls.NotifyCollection<XtraTabPage>
    {
        internal XtraTabControl Owner;
        protected override void InsertItem(int index, XtraTabPage item) { item.Owner = Owner; base.InsertItem(index, item); }
    }

    public class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        XtraTabPage last;
        bool setting;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection { Owner = this };
            TabPages.Changed = SyncPages;
            ShowToolTips = true;
        }

        public new XtraTabPageCollection TabPages { get; }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public TabOrientation HeaderOrientation { get; set; }
        public TabHeaderLocation HeaderLocation
        {
            get => (TabHeaderLocation)(int)Alignment;
            set => Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top;
        }

        public event TabPageChangingEventHandler SelectedPageChanging;
        public event TabPageChangedEventHandler SelectedPageChanged;

        /// <summary>Puts the visible pages, in collection order, into the TabControl.</summary>
        internal void SyncPages()
        {
            var shown = TabPages.Where(p => p.PageVisible).ToList();
            if (shown.SequenceEqual(base.TabPages.Cast<TabPage>())) return;
            var selected = SelectedTab;
            setting = true;
            try
            {
                foreach (var p in base.TabPages.Cast<TabPage>().Except(shown).ToList()) base.TabPages.Remove(p);
                for (int i = 0; i < shown.Count; i++)
                    if (i >= base.TabPages.Count || base.TabPages[i] != shown[i]) { base.TabPages.Remove(shown[i]); base.TabPages.Insert(i, shown[i]); }
                if (selected != null && shown.Contains(selected)) SelectedTab = selected;
            }
            finally { setting = false; }
            RaiseChanged();
        }

        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set
            {
                if (value == null || value == SelectedTab || !value.PageVisible) return;
                var e = new TabPageChangingEventArgs(SelectedTabPage, value);
                SelectedPageChanging?.Invoke(this, e);
                if (e.Cancel) return;
                setting = true;
                try { SelectedTab = value; } finally { setting = false; }
                RaiseChanged();
            }
        }

        public int SelectedTabPageIndex { get => SelectedTabPage == null ? -1 : TabPages.IndexOf(SelectedTabPage); set => SelectedTabPage = TabPages[value]; }
        public void MakePageVisible(XtraTabPage page) { }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (setting || e.Cancel || e.Action != TabControlAction.Selecting) return;
            var args = new TabPageChangingEventArgs(last, e.TabPage as XtraTabPage);
            SelectedPageChanging?.Invoke(this, args);
            e.Cancel = args.Cancel;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!setting) RaiseChanged();
        }

        void RaiseChanged()
        {
            var page = SelectedTabPage;
            if (page == last) return;
            var prev = last;
            last = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
