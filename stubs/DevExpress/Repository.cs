// Stand-in for DevExpress.XtraEditors.Controls and DevExpress.XtraEditors.Repository: the editors' settings
// ("Properties"), their buttons and items. Settings that change what an editor shows tell their editor.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum ButtonPredefines { Glyph, Ellipsis, Close, Combo, DropDown, OK, Plus, Minus, Search, Clear, Delete, Undo, Redo }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum CheckStyles { Standard, Radio }
    public enum PaintStyles { Default, Light }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum PopupBorderStyles { Default, NoBorder, Simple, Flat, Style3D }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>A list that tells its owner when it changes.</summary>
    public class NotifyCollection<T> : Collection<T>
    {
        internal Action Changed;
        bool batch;
        public void AddRange(IEnumerable<T> items) { batch = true; try { foreach (var i in items) Add(i); } finally { batch = false; } Changed?.Invoke(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); if (!batch) Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public bool EnableTransparency { get; set; }
    }

    public class EditorButton
    {
        internal Action Changed;
        bool visible = true, enabled = true; Image image; ButtonPredefines kind;
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; ImageOptions = new EditorButtonImageOptions(); }
        /// <summary>
        /// Only the kind, caption, width, enabled, visible, isLeft, image options, tool tip and tag
        /// are kept. The shortcut, the four appearances, the super tip and the tool tip anchor are
        /// dropped, unlike DevExpress, whose button keeps them.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor anchor)
        {
            this.kind = kind; Caption = caption; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            ImageOptions = imageOptions ?? new EditorButtonImageOptions(); image = ImageOptions.Image; ToolTip = toolTip; Tag = tag;
        }
        public string Caption { get; set; }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public EditorButtonImageOptions ImageOptions { get; }
        public ButtonPredefines Kind { get => kind; set { kind = value; Changed?.Invoke(); } }
        public bool Visible { get => visible; set { visible = value; Changed?.Invoke(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(); } }
        public Image Image { get => image ?? ImageOptions.Image; set { image = value; Changed?.Invoke(); } }
    }

    public class EditorButtonCollection : NotifyCollection<EditorButton>
    {
        protected override void InsertItem(int index, EditorButton item) { item.Changed = () => Changed?.Invoke(); base.InsertItem(index, item); }
    }

    public class ComboBoxItemCollection : NotifyCollection<object> { }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState state) : this(value, description) { CheckState = state; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() => Description ?? Value?.ToString() ?? "";
    }
    public class CheckedListBoxItemCollection : NotifyCollection<CheckedListBoxItem> { }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) : this(value, description, true) { }
        public RadioGroupItem(object value, string description, bool enabled) { Value = value; Description = description; Enabled = enabled; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }
    public class RadioGroupItemCollection : NotifyCollection<RadioGroupItem> { }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        /// <summary>
        /// Only the field name, caption, width and visible are kept. The format type, format
        /// string, alignment, sort order and allow-sort arguments are dropped, unlike DevExpress,
        /// whose column keeps them.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder, DefaultBoolean allowSort) : this(fieldName, caption)
        { Width = width; Visible = visible; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
    }
    public class LookUpColumnInfoCollection : NotifyCollection<LookUpColumnInfo> { }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings of an editor; those that change what it shows call <see cref="Changed"/>.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit Owner;
        bool readOnly;
        protected void Changed() => Owner?.OnPropertiesChanged();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AllowFocused { get; set; } = true;
        public bool AutoHeight { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public string Name { get; set; }
        public string NullText { get; set; }
        public bool UseReadOnlyAppearance { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        public event CancelEventHandler Validating;
        internal void RaiseValidating(CancelEventArgs e) => Validating?.Invoke(Owner, e);
        // The designer's buttons take the place of the default one that a new ButtonEdit has.
        public void BeginInit() { if (GetType() == typeof(RepositoryItemButtonEdit)) ((RepositoryItemButtonEdit)this).Buttons.Clear(); }
        public void EndInit() => Changed();
    }

    public class RepositoryItemCollection : NotifyCollection<RepositoryItem> { }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar; int maxLength; CharacterCasing casing; string nullValuePrompt;
        public bool BeepOnError { get; set; }
        public string NullValuePrompt { get => nullValuePrompt; set { nullValuePrompt = value; Changed(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; Changed(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; Changed(); } }
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; Changed(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public RepositoryItemButtonEdit() { Buttons.Changed = Changed; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; Changed(); } }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public DefaultBoolean AllowNullInput { get; set; }
        public bool PopupSizeable { get; set; }
        public bool ShowPopupCloseButton { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed = Changed; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public HighlightStyle HighlightedItemStyle { get; set; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemPopupBase
    {
        object dataSource; string displayMember, valueMember;
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        /// <summary>The rows to choose from; a change in them refreshes the editor.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (DataAccess.List(dataSource) is IBindingList old) old.ListChanged -= OnListChanged;
                dataSource = value;
                if (DataAccess.List(value) is IBindingList list) list.ListChanged += OnListChanged;
                Changed();
            }
        }
        void OnListChanged(object sender, ListChangedEventArgs e) => Changed();
        public string DisplayMember { get => displayMember; set { displayMember = value; Changed(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; Changed(); } }
        public BestFitMode BestFitMode { get; set; }
        public int DropDownRows { get; set; } = 7;
        public HighlightStyle HighlightedItemStyle { get; set; }
        public Size PopupFormMinSize { get; set; }
        public int PopupWidth { get; set; }
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;

        /// <summary>The (value, text) pairs the DataSource offers.</summary>
        internal List<KeyValuePair<object, string>> Pairs()
        {
            var list = new List<KeyValuePair<object, string>>();
            var display = string.IsNullOrEmpty(displayMember) ? valueMember : displayMember;
            foreach (var row in DataAccess.List(dataSource))
                list.Add(new KeyValuePair<object, string>(DataAccess.Get(row, valueMember), Convert.ToString(DataAccess.Get(row, display))));
            return list;
        }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public bool FocusPopupControl { get; set; } = true;
        public PopupBorderStyles PopupBorderStyle { get; set; }
        public PopupContainerControl PopupControl { get; set; }
        public bool ShowPopupShadow { get; set; } = true;
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.Changed = Changed; }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
        public bool SelectAllItemVisible { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
    }

    public class RepositoryItemSearchControl : RepositoryItemButtonEdit { }
    public class ClearButton : EditorButton { public ClearButton() : base(ButtonPredefines.Clear) { } }
    public class SearchButton : EditorButton { public SearchButton() : base(ButtonPredefines.Search) { } }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public CheckStyles CheckStyle { get; set; }
    }

    public class RepositoryItemToggleSwitch : RepositoryItem
    {
        string onText = "On", offText = "Off";
        public string OnText { get => onText; set { onText = value; Changed(); } }
        public string OffText { get => offText; set { offText = value; Changed(); } }
        public bool ShowText { get; set; } = true;
        public bool AutoWidth { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items.Changed = Changed; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; Changed(); } }
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }
}
