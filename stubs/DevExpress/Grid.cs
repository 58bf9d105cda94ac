// Stand-in for DevExpress.XtraGrid: GridControl shows its DataSource through the GridView's columns in a
// WinForms DataGridView. Row handles are the indexes of the DataSource's rows; edits are written back to them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    public class ControlNavigator : Control { }
    public class ViewRepositoryCollection : NotifyCollection<BaseView> { }

    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 24,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window
        };
        object dataSource;
        GridView mainView;

        public GridControl()
        {
            Controls.Add(Grid);
            Grid.MouseClick += (s, e) => OnMouseClick(e);
            Grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Grid.MouseDown += (s, e) => OnMouseDown(e);
            Grid.MouseUp += (s, e) => OnMouseUp(e);
            Grid.MouseMove += (s, e) => OnMouseMove(e);
            Grid.KeyDown += (s, e) => OnKeyDown(e);
            Grid.DataError += (s, e) => e.ThrowException = false;
        }

        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        public GridView MainView
        {
            get => mainView;
            set { mainView = value; if (value != null && value.GridControl != this) value.GridControl = this; }
        }

        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= OnListChanged;
                dataSource = value;
                if (DataAccess.List(value) is IBindingList bl) bl.ListChanged += OnListChanged;
                mainView?.RefreshData();
            }
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType != ListChangedType.ItemChanged || e.NewIndex >= Grid.RowCount) mainView?.RefreshData();
            else mainView?.RefreshRow(e.NewIndex);
        }

        /// <summary>
        /// BeginInit does nothing in this stub and EndInit only rebuilds the main view, whereas the
        /// DevExpress GridControl holds back updates between BeginInit and EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() => mainView?.RefreshData();
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); mainView?.RefreshData(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool ReadOnly { get; set; }
    }

    public class OptionsColumnFilter
    {
        public bool AllowAutoFilter { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }

    public class GridColumnImageOptions
    {
        public StringAlignment Alignment { get; set; }
        public Image Image { get; set; }
    }

    public class GridColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public string ToolTip { get; set; }
        /// <summary>
        /// Columns here start visible, and a VisibleIndex of -1 only places them last. In
        /// DevExpress a new column is hidden, and a VisibleIndex of -1 means hidden.
        /// </summary>
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; } = -1;
        public int Width { get; set; } = 75;
        public RepositoryItem ColumnEdit { get; set; }
        public DevExpress.Data.UnboundColumnType UnboundType { get; set; }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridView View { get; internal set; }
        internal bool Unbound => UnboundType != DevExpress.Data.UnboundColumnType.Bound;
        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
    }

    public class GridColumnCollection : NotifyCollection<GridColumn>
    {
        internal GridView View;
        public GridColumn this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName) ?? this.FirstOrDefault(c => c.Name == fieldName);
        protected override void InsertItem(int index, GridColumn item) { item.View = View; base.InsertItem(index, item); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName, Visible = true }; Add(c); return c; }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        public string Name { get; set; }
        public GridControl GridControl
        {
            get => gridControl;
            set { if (gridControl == value) return; gridControl = value; if (value != null) { if (value.MainView == null) value.MainView = (GridView)this; Attach(value); } }
        }
        internal virtual void Attach(GridControl grid) { }
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        protected void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        protected void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDataEventArgs : EventArgs
    {
        internal CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
        { Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGetData; }
        public GridColumn Column { get; }
        public int ListSourceRowIndex { get; }
        public object Row { get; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
        public object Value { get; set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect, CheckBoxRowSelect }

    public class GridOptionsBehavior { internal Action Changed; bool editable = true, readOnly;
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed?.Invoke(); } } }
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowSort { get; set; } = true;
    }
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
        public DefaultBoolean ShowAddNewSummaryItem { get; set; }
    }
    public class GridOptionsSelection
    {
        public int CheckBoxSelectorColumnWidth { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool MultiSelect { get; set; }
        public GridMultiSelectMode MultiSelectMode { get; set; }
        public DefaultBoolean ShowCheckBoxSelectorInColumnHeader { get; set; }
    }
    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }
    public class OptionsLayoutColumns { public bool AddNewColumns { get; set; } = true; }
    public class OptionsLayoutGrid { public OptionsLayoutColumns Columns { get; } = new OptionsLayoutColumns(); }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class RowClickEventArgs : MouseEventArgs
    {
        public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool Handled { get; set; }
    }
    public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);

    public class GridView : BaseView
    {
        int focused = GridControl.InvalidRowHandle;
        bool filling;
        IList rows = new object[0];

        public GridView()
        {
            Columns = new GridColumnCollection { View = this };
            OptionsBehavior.Changed = ApplyOptions;
        }

        public GridColumnCollection Columns { get; }
        public BorderStyles BorderStyle { get; set; }
        public int DetailHeight { get; set; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public OptionsLayoutGrid OptionsLayout { get; } = new OptionsLayoutGrid();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public event CellValueChangedEventHandler CellValueChanged;
        public event CellValueChangedEventHandler CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowClickEventHandler RowClick;

        DataGridView Grid => GridControl?.Grid;

        internal override void Attach(GridControl grid)
        {
            var g = grid.Grid;
            g.Click += (s, e) => RaiseClick(e);
            g.DoubleClick += (s, e) => RaiseDoubleClick(e);
            g.CellMouseClick += (s, e) => { if (e.RowIndex >= 0) RowClick?.Invoke(this, new RowClickEventArgs(e, e.RowIndex)); };
            g.CurrentCellChanged += (s, e) => { if (!filling && g.CurrentCell != null) focused = g.CurrentCell.RowIndex; };
            g.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (g.CurrentCell == null || !g.IsCurrentCellDirty) return;
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(g.CurrentCell.RowIndex, (GridColumn)g.Columns[g.CurrentCell.ColumnIndex].Tag, g.CurrentCell.EditedFormattedValue));
                if (g.CurrentCell is DataGridViewCheckBoxCell || g.CurrentCell is DataGridViewComboBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            g.CellValueChanged += (s, e) => { if (!filling && e.RowIndex >= 0) FromCell(e.RowIndex, e.ColumnIndex); };
            g.CellFormatting += (s, e) =>
            {
                if (e.Value is DateTime d && d.TimeOfDay == TimeSpan.Zero) { e.Value = d.ToShortDateString(); e.FormattingApplied = true; }
                if (RowCellStyle == null || e.RowIndex < 0) return;
                var a = new AppearanceObject();
                RowCellStyle(this, new RowCellStyleEventArgs(e.RowIndex, (GridColumn)g.Columns[e.ColumnIndex].Tag, a));
                if (a.Options.UseBackColor) e.CellStyle.BackColor = a.BackColor;
                if (a.Options.UseForeColor) e.CellStyle.ForeColor = a.ForeColor;
                if (a.Options.UseFont) e.CellStyle.Font = a.Font;
            };
            RefreshData();
        }

        void ApplyOptions()
        {
            if (Grid == null) return;
            Grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
            Grid.RowHeadersVisible = OptionsView.ShowIndicator;
            Grid.MultiSelect = OptionsSelection.MultiSelect;
        }

        /// <summary>Rebuilds the DataGridView's columns and rows from the columns and the DataSource.</summary>
        public void RefreshData()
        {
            var g = Grid;
            if (g == null) return;
            rows = DataAccess.List(GridControl.DataSource);
            if (Columns.Count == 0 && GridControl.DataSource != null)
                foreach (PropertyDescriptor p in ListBindingHelper.GetListItemProperties(GridControl.DataSource)) Columns.AddField(p.Name);
            filling = true;
            try
            {
                ApplyOptions();
                g.Rows.Clear();
                g.Columns.Clear();
                foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex < 0 ? int.MaxValue : c.VisibleIndex))
                {
                    DataGridViewColumn dc = c.ColumnEdit is RepositoryItemCheckEdit ? new DataGridViewCheckBoxColumn()
                        : c.ColumnEdit is RepositoryItemLookUpEdit lu ? new DataGridViewComboBoxColumn { DataSource = lu.Pairs().Select(p => p.Value).Distinct().ToList(), FlatStyle = FlatStyle.Flat }
                        : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                    dc.Name = c.Name ?? c.FieldName; dc.HeaderText = c.GetCaption(); dc.Tag = c; dc.MinimumWidth = 10; dc.FillWeight = Math.Max(1, c.Width);
                    // Every column is made NotSortable. No grouping, filtering or group panel is
                    // shown, whatever OptionsCustomization, OptionsFilter and
                    // OptionsView.ShowGroupPanel hold. DevExpress honours those options.
                    dc.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly; dc.SortMode = DataGridViewColumnSortMode.NotSortable; dc.ToolTipText = c.ToolTip;
                    g.Columns.Add(dc);
                }
                for (int i = 0; i < rows.Count; i++) { g.Rows.Add(); ToCells(i); }
                if (focused >= rows.Count) focused = rows.Count - 1;
                if (focused < 0 && rows.Count > 0) focused = 0;
                if (rows.Count == 0) focused = GridControl.InvalidRowHandle;
            }
            finally { filling = false; }
        }

        void ToCells(int row)
        {
            foreach (DataGridViewColumn dc in Grid.Columns)
            {
                var c = (GridColumn)dc.Tag;
                var v = GetRowCellValue(row, c);
                if (c.ColumnEdit is RepositoryItemLookUpEdit lu) v = lu.Pairs().FirstOrDefault(p => DataAccess.Same(p.Key, v)).Value;
                else if (c.ColumnEdit is RepositoryItemCheckEdit) v = v is bool b && b;
                Grid.Rows[row].Cells[dc.Index].Value = v is DBNull ? null : v;
            }
        }

        void FromCell(int row, int col)
        {
            var c = (GridColumn)Grid.Columns[col].Tag;
            var v = Grid.Rows[row].Cells[col].Value;
            if (c.ColumnEdit is RepositoryItemLookUpEdit lu) v = lu.Pairs().FirstOrDefault(p => p.Value == Convert.ToString(v)).Key;
            Store(row, c, v);
        }

        void Store(int row, GridColumn c, object v)
        {
            if (c.Unbound) CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(c, row, rows[row], v, false));
            else DataAccess.Set(rows[row], c.FieldName, v is string s && s.Length == 0 ? DBNull.Value : v ?? DBNull.Value);
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, c, v));
        }

        public int DataRowCount => rows.Count;
        /// <summary>
        /// Row handles in this stub are plain indexes into the data list. In DevExpress they follow
        /// the view's sorting and grouping, and group rows get negative handles, so a handle need
        /// not equal a list index.
        /// </summary>
        public bool IsDataRow(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
        public object GetRow(int rowHandle) => IsDataRow(rowHandle) ? rows[rowHandle] : null;

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            if (!IsDataRow(rowHandle) || column == null) return null;
            if (!column.Unbound) return DataAccess.Get(rows[rowHandle], column.FieldName);
            var e = new CustomColumnDataEventArgs(column, rowHandle, rows[rowHandle], null, true);
            CustomUnboundColumnData?.Invoke(this, e);
            return e.Value;
        }
        public object GetRowCellValue(int rowHandle, string fieldName) =>
            GetRowCellValue(rowHandle, Columns[fieldName] ?? new GridColumn { FieldName = fieldName });

        /// <summary>
        /// This stub ignores the column's ColumnEdit and any display format and passes the raw
        /// value to DataAccess.Text. DevExpress returns the text the cell actually shows.
        /// </summary>
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            return DataAccess.Text(GetRowCellValue(rowHandle, column));
        }

        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            if (!IsDataRow(rowHandle)) return;
            var c = Columns[fieldName] ?? new GridColumn { FieldName = fieldName };
            Store(rowHandle, c, value);
            RefreshRow(rowHandle);
        }

        public void RefreshRow(int rowHandle)
        {
            if (Grid == null || rowHandle < 0 || rowHandle >= Grid.RowCount) return;
            filling = true;
            try { ToCells(rowHandle); Grid.InvalidateRow(rowHandle); } finally { filling = false; }
        }

        public int FocusedRowHandle
        {
            get => focused;
            set
            {
                // Handles that are not data rows are ignored here. In DevExpress, setting
                // GridControl.InvalidRowHandle removes the focus.
                if (!IsDataRow(value)) return;
                focused = value;
                var g = Grid;
                if (g != null && value < g.RowCount && g.ColumnCount > 0) g.CurrentCell = g.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            }
        }

        public int[] GetSelectedRows()
        {
            var sel = Grid == null ? new int[0] : Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
            return sel.Length > 0 ? sel : IsDataRow(focused) ? new[] { focused } : new int[0];
        }
        public int SelectedRowsCount => GetSelectedRows().Length;
        public void ClearSelection() => Grid?.ClearSelection();

        public void DeleteSelectedRows()
        {
            foreach (var i in GetSelectedRows().OrderByDescending(i => i))
            {
                if (rows[i] is System.Data.DataRowView v) v.Delete();
                else if (!rows.IsFixedSize) rows.RemoveAt(i);
            }
            RefreshData();
        }

        public int LocateByValue(string fieldName, object value)
        {
            for (int i = 0; i < rows.Count; i++) if (DataAccess.Same(GetRowCellValue(i, fieldName), value)) return i;
            return GridControl.InvalidRowHandle;
        }

        public ViewInfo.GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new ViewInfo.GridHitInfo { RowHandle = GridControl.InvalidRowHandle };
            if (Grid == null) return info;
            var h = Grid.HitTest(pt.X, pt.Y);
            if (h.RowIndex >= 0) info.RowHandle = h.RowIndex;
            if (h.ColumnIndex >= 0) info.Column = (GridColumn)Grid.Columns[h.ColumnIndex].Tag;
            info.InRowCell = h.Type == DataGridViewHitTestType.Cell && h.RowIndex >= 0;
            return info;
        }

        public ViewInfo.GridViewInfo GetViewInfo() => new ViewInfo.GridViewInfo(this);
        internal Rectangle RowBounds(int rowHandle) => Grid != null && rowHandle >= 0 && rowHandle < Grid.RowCount ? Grid.GetRowDisplayRectangle(rowHandle, false) : Rectangle.Empty;
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public int RowHandle { get; internal set; }
        public GridColumn Column { get; internal set; }
        public bool InRowCell { get; internal set; }
        public bool InRow => RowHandle >= 0;
    }

    public class GridRowInfo
    {
        public int RowHandle { get; internal set; }
        public Rectangle DataBounds { get; internal set; }
    }

    public class GridViewInfo
    {
        readonly GridView view;
        internal GridViewInfo(GridView view) { this.view = view; }
        public GridRowInfo GetGridRowInfo(int rowHandle) =>
            view.IsDataRow(rowHandle) ? new GridRowInfo { RowHandle = rowHandle, DataBounds = view.RowBounds(rowHandle) } : null;
    }
}
