// Stand-in for DevExpress.XtraEditors: each editor is a WinForms control wrapping a plain inner control.
// EditValue is the editor's value (DBNull and null show empty), it round-trips through the inner control and
// DataBindings ("EditValue" with EditValueChanged), and the inner control's key and mouse events are forwarded.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum ImageAlignToText { None, LeftCenter, TopCenter, RightCenter, BottomCenter }
    public enum ImageLocation { Default, MiddleCenter, MiddleLeft, MiddleRight, TopCenter, BottomCenter }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class BaseEdit : Control
    {
        object editValue;
        protected bool Syncing;
        readonly RepositoryItem properties;
        protected readonly Control Inner;

        public BaseEdit()
        {
            properties = CreateProperties();
            properties.Owner = this;
            Inner = CreateInner();
            Inner.Dock = DockStyle.Fill;
            Controls.Add(Inner);
            Inner.KeyDown += (s, e) => OnKeyDown(e);
            Inner.KeyUp += (s, e) => OnKeyUp(e);
            Inner.KeyPress += (s, e) => OnKeyPress(e);
            Inner.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
            Inner.Click += (s, e) => OnClick(e);
            Inner.DoubleClick += (s, e) => OnDoubleClick(e);
            Inner.MouseClick += (s, e) => OnMouseClick(e);
            Inner.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Inner.MouseDown += (s, e) => OnMouseDown(e);
            Inner.MouseUp += (s, e) => OnMouseUp(e);
            Inner.MouseMove += (s, e) => OnMouseMove(e);
            Inner.MouseHover += (s, e) => OnMouseHover(e);
            Inner.TextChanged += (s, e) => { if (!Syncing) OnInnerChanged(); OnTextChanged(e); };
            Size = new Size(100, 20);
            // TabStop is false on the editor itself in this stub, so the inner control takes the
            // tab stop. DevExpress editors report TabStop as true by default.
            TabStop = false;
        }

        protected virtual RepositoryItem CreateProperties() => new RepositoryItem();
        protected virtual Control CreateInner() => new Label();
        public RepositoryItem Properties => properties;

        /// <summary>Puts the value in the inner control.</summary>
        protected virtual void ShowValue() => Inner.Text = IsEmpty(editValue) ? "" : Convert.ToString(editValue);
        /// <summary>The user changed the inner control: take its value.</summary>
        protected virtual void OnInnerChanged() { }
        /// <summary>Applies the Properties to the inner control.</summary>
        protected internal virtual void OnPropertiesChanged() { properties.Appearance.ApplyTo(Inner); Sync(ShowValue); }

        protected static bool IsEmpty(object v) => v == null || v is DBNull;

        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                var e = new ChangingEventArgs(editValue, value);
                OnEditValueChanging(e);
                if (e.Cancel) { Sync(ShowValue); return; }
                editValue = e.NewValue;
                Sync(ShowValue);
                OnEditValueChanged(EventArgs.Empty);
            }
        }

        protected void Sync(Action a) { var was = Syncing; Syncing = true; try { a(); } finally { Syncing = was; } }

        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;
        protected virtual void OnEditValueChanging(ChangingEventArgs e) => EditValueChanging?.Invoke(this, e);
        protected virtual void OnEditValueChanged(EventArgs e) => EditValueChanged?.Invoke(this, e);

        public override string Text { get => Inner?.Text ?? ""; set => EditValue = value; }
        public bool ReadOnly { get => properties.ReadOnly; set => properties.ReadOnly = value; }
        public BorderStyles BorderStyle { get => properties.BorderStyle; set => properties.BorderStyle = value; }
        string toolTip; SuperToolTip superTip;
        public string ToolTip { get => toolTip; set { toolTip = value; Tips.Set(Inner, value); } }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; Tips.Set(Inner, value); } }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); OnPropertiesChanged(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (Inner.CanFocus) Inner.Focus(); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); properties.RaiseValidating(e); }
    }

    public class TextBoxMaskBox : TextBox { }

    public class TextEdit : BaseEdit
    {
        readonly Label prompt = new Label { AutoSize = true, ForeColor = SystemColors.GrayText, Location = new Point(3, 3), Visible = false };
        public TextEdit()
        {
            Controls.Add(prompt);
            prompt.BringToFront();
            prompt.Click += (s, e) => Inner.Focus();
            Inner.Enter += (s, e) => ShowPrompt(true);
            Inner.Leave += (s, e) => ShowPrompt(false);
            Inner.TextChanged += (s, e) => ShowPrompt(Inner.ContainsFocus);
        }
        /// <summary>NullValuePrompt shows while the editor's value is empty and the editor is not focused.</summary>
        void ShowPrompt(bool focused)
        {
            prompt.Text = Properties.NullValuePrompt;
            prompt.Font = Inner.Font;
            prompt.BackColor = Inner.BackColor;
            prompt.Visible = !string.IsNullOrEmpty(prompt.Text) && Inner.Visible && Convert.ToString(EditValue) == "" && !focused;
        }
        protected override void OnEditValueChanged(EventArgs e) { base.OnEditValueChanged(e); ShowPrompt(Inner.ContainsFocus); }
        protected override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        protected override Control CreateInner() => new TextBoxMaskBox();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected override void OnInnerChanged() => EditValue = Inner.Text;

        protected internal override void OnPropertiesChanged()
        {
            if (Inner is TextBox t)
            {
                t.PasswordChar = Properties.PasswordChar;
                // A MaxLength of 0 means no limit in DevExpress. In this stub it becomes the
                // WinForms text box limit of 32767 characters.
                t.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                t.CharacterCasing = Properties.CharacterCasing;
                t.ReadOnly = Properties.ReadOnly || (Properties as RepositoryItemButtonEdit)?.TextEditStyle == TextEditStyles.DisableTextEditor;
            }
            base.OnPropertiesChanged();
            ShowPrompt(Inner.ContainsFocus);
        }

        public int SelectionStart
        {
            get => Inner is TextBoxBase t ? t.SelectionStart : Inner is ComboBox c ? c.SelectionStart : 0;
            set { if (Inner is TextBoxBase t) t.SelectionStart = value; else if (Inner is ComboBox c) c.SelectionStart = value; }
        }
        public int SelectionLength
        {
            get => Inner is TextBoxBase t ? t.SelectionLength : Inner is ComboBox c ? c.SelectionLength : 0;
            set { if (Inner is TextBoxBase t) t.SelectionLength = value; else if (Inner is ComboBox c) c.SelectionLength = value; }
        }
        public string SelectedText
        {
            get => Inner is TextBoxBase t ? t.SelectedText : Inner is ComboBox c ? c.SelectedText : "";
            set { if (Inner is TextBoxBase t) t.SelectedText = value; else if (Inner is ComboBox c) c.SelectedText = value; }
        }
        public void SelectAll() { SelectionStart = 0; SelectionLength = Text.Length; }
        public void DeselectAll() => SelectionLength = 0;
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        protected override Control CreateInner() => new TextBoxMaskBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
        /// <summary>Mono sets the text box's first height again when its window is made: fill the editor once more.</summary>
        protected override void OnCreateControl() { base.OnCreateControl(); PerformLayout(); }
    }

    /// <summary>A text editor with buttons at its right; a click raises ButtonClick with the button.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonBar = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };

        public ButtonEdit() { Controls.Add(buttonBar); if (GetType() == typeof(ButtonEdit)) Properties.Buttons.Add(new EditorButton()); }
        protected override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;

        public event ButtonPressedEventHandler ButtonClick;
        protected virtual void OnClickButton(EditorButton button) => ButtonClick?.Invoke(this, new ButtonPressedEventArgs(button));
        /// <summary>Buttons the inner control already draws itself (a combo's arrow).</summary>
        protected virtual bool OwnButton(EditorButton b) => false;

        protected internal override void OnPropertiesChanged()
        {
            Inner.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor || Inner is ComboBox; // a combo stays a drop-down list
            buttonBar.Dock = Inner.Visible ? DockStyle.Right : DockStyle.Fill;
            buttonBar.Controls.Clear();
            foreach (var eb in Properties.Buttons)
            {
                if (!eb.Visible || OwnButton(eb)) continue;
                var b = new Button { Enabled = eb.Enabled, Image = eb.Image, Margin = Padding.Empty, Height = Height, Tag = eb,
                    Width = eb.Width > 0 ? eb.Width : eb.Image != null ? eb.Image.Width + 8 : 24,
                    Text = eb.Image != null ? "" : string.IsNullOrEmpty(eb.Caption) ? Glyph(eb.Kind) : eb.Caption };
                b.Click += (s, e) => OnClickButton(eb);
                buttonBar.Controls.Add(b);
            }
            base.OnPropertiesChanged();
        }

        /// <summary>The buttons keep the editor's height.</summary>
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); foreach (Control b in buttonBar.Controls) b.Height = Height; }

        /// <summary>
        /// Predefined button kinds show here as short text captions. DevExpress draws a glyph image
        /// for each kind.
        /// </summary>
        static string Glyph(ButtonPredefines k) => k == ButtonPredefines.Combo || k == ButtonPredefines.DropDown ? "v" :
            k == ButtonPredefines.Close || k == ButtonPredefines.Clear || k == ButtonPredefines.Delete ? "x" : k == ButtonPredefines.Search ? "?" :
            k == ButtonPredefines.Plus ? "+" : k == ButtonPredefines.Minus ? "-" : k == ButtonPredefines.OK ? "ok" : "...";
    }

    public class SearchControl : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemSearchControl();
        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)base.Properties;
        protected override void OnClickButton(EditorButton button)
        {
            if (button is ClearButton) EditValue = null;
            base.OnClickButton(button);
        }
    }

    /// <summary>An editor with a drop-down part.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;

        public event CancelEventHandler QueryPopUp;
        protected bool RaiseQueryPopUp() { var e = new CancelEventArgs(); QueryPopUp?.Invoke(this, e); return !e.Cancel; }

        protected override bool OwnButton(EditorButton b) => Inner is ComboBox && IsPopupButton(b);
        /// <summary>The button at ActionButtonIndex (0) opens the pop-up (and raises ButtonClick) or closes it.</summary>
        protected bool IsPopupButton(EditorButton b) => Properties.Buttons.IndexOf(b) == 0;
        protected override void OnClickButton(EditorButton button)
        {
            if (IsPopupButton(button) && IsPopupOpen) { ClosePopup(); return; }
            if (IsPopupButton(button)) ShowPopup();
            base.OnClickButton(button);
        }

        public virtual bool IsPopupOpen => Inner is ComboBox c && c.DroppedDown;
        public virtual void ShowPopup() { if (Inner is ComboBox c && RaiseQueryPopUp()) c.DroppedDown = true; }
        public virtual void ClosePopup() { if (Inner is ComboBox c) c.DroppedDown = false; }
    }

    /// <summary>Combo editors on a WinForms ComboBox; a read-only text editor still shows values not in the list.</summary>
    public abstract class ComboEditBase : PopupBaseEdit
    {
        protected ComboBox Combo => (ComboBox)Inner;
        protected override Control CreateInner()
        {
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
            c.SelectedIndexChanged += (s, e) =>
            {
                if (Syncing || c.SelectedIndex < 0) return;
                if (Properties.ReadOnly) BeginInvoke((Action)(() => Sync(ShowValue))); else EditValue = ItemValue(c.SelectedIndex);
            };
            c.KeyPress += (s, e) => { if (Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard) e.Handled = true; };
            c.DropDown += (s, e) => { if (!RaiseQueryPopUp()) BeginInvoke((Action)(() => c.DroppedDown = false)); };
            return c;
        }
        protected abstract object ItemValue(int index);
        protected abstract IEnumerable<string> ItemTexts();
        protected override void OnInnerChanged()
        {
            if (Combo.SelectedIndex >= 0 && Combo.Text == Combo.Items[Combo.SelectedIndex].ToString()) return;
            if (Properties.TextEditStyle == TextEditStyles.Standard) EditValue = Combo.Text;
        }
        protected internal override void OnPropertiesChanged()
        {
            Sync(() => { Combo.Items.Clear(); Combo.Items.AddRange(ItemTexts().ToArray()); });
            base.OnPropertiesChanged();
        }
    }

    public class ComboBoxEdit : ComboEditBase
    {
        int lastIndex = -1;
        protected override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        protected override object ItemValue(int index) => Properties.Items[index];
        protected override IEnumerable<string> ItemTexts() => Properties.Items.Select(i => Convert.ToString(i));

        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i], EditValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }
        /// <summary>The editor's value, as DevExpress documents it, also when it is not one of the items.</summary>
        public object SelectedItem { get => EditValue; set => EditValue = value; }

        protected override void ShowValue()
        {
            var i = SelectedIndex;
            if (i >= 0 && i < Combo.Items.Count) Combo.SelectedIndex = i;
            else { Combo.SelectedIndex = -1; Combo.Text = IsEmpty(EditValue) ? "" : Convert.ToString(EditValue); }
        }

        public event EventHandler SelectedIndexChanged;
        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            var i = SelectedIndex;
            if (i != lastIndex) { lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }
    }

    /// <summary>Chooses a row of Properties.DataSource: EditValue is its ValueMember, the text its DisplayMember.</summary>
    public class LookUpEdit : ComboEditBase
    {
        List<KeyValuePair<object, string>> pairs = new List<KeyValuePair<object, string>>();
        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        protected override object ItemValue(int index) => pairs[index].Key;
        protected override IEnumerable<string> ItemTexts() => (pairs = Properties.Pairs()).Select(p => p.Value);
        protected override void OnInnerChanged() { }

        int IndexOf(object value) => pairs.FindIndex(p => !IsEmpty(value) && DataAccess.Same(p.Key, value));
        protected override void ShowValue()
        {
            var i = IndexOf(EditValue);
            Combo.SelectedIndex = i < Combo.Items.Count ? i : -1;
            if (i < 0) Combo.Text = IsEmpty(EditValue) ? Properties.NullText ?? "" : Convert.ToString(EditValue);
        }
        public override string Text
        {
            get { var i = IndexOf(EditValue); return i >= 0 ? pairs[i].Value : ""; }
            set { var i = pairs.FindIndex(p => p.Value == value); EditValue = i >= 0 ? pairs[i].Key : null; }
        }
    }

    public class DateEdit : PopupBaseEdit
    {
        DateTimePicker Picker => (DateTimePicker)Inner;
        protected override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        protected override Control CreateInner()
        {
            var p = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
            p.ValueChanged += (s, e) => { if (!Syncing) EditValue = p.Checked ? (object)p.Value.Date : null; };
            return p;
        }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        protected override bool OwnButton(EditorButton b) => IsPopupButton(b);
        protected override void OnInnerChanged() { }
        protected override void ShowValue()
        {
            var d = EditValue is DateTime t ? t : EditValue is string s && DateTime.TryParse(s, out t) ? t : (DateTime?)null;
            if (d.HasValue && d.Value >= Picker.MinDate && d.Value <= Picker.MaxDate) { Picker.Value = d.Value; Picker.Checked = true; }
            else Picker.Checked = false;
        }
        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : EditValue is string s && DateTime.TryParse(s, out d) ? d : DateTime.MinValue;
            set => EditValue = value;
        }
        public override string Text { get => EditValue is DateTime d ? d.ToShortDateString() : ""; set => EditValue = DateTime.TryParse(value, out var d) ? (object)d : null; }
        /// <summary>
        /// DateEdit has no drop-down calendar in this stub. IsPopupOpen is always false, and
        /// ShowPopup and ClosePopup do nothing, whereas the DevExpress DateEdit opens and closes a
        /// calendar pop-up. Dates are picked only through the DateTimePicker.
        /// </summary>
        public override bool IsPopupOpen => false;
        public override void ShowPopup() { }
        public override void ClosePopup() { }
    }

    /// <summary>Shows Properties.PopupControl in a drop-down under the editor.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        ToolStripDropDown drop;
        bool open;
        protected override RepositoryItem CreateProperties() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;
        protected virtual Control PopupContent => Properties.PopupControl;

        public override bool IsPopupOpen => open;
        public override void ShowPopup()
        {
            var content = PopupContent;
            if (open || content == null || !RaiseQueryPopUp()) return;
            if (drop == null)
            {
                drop = new ToolStripDropDown { Padding = Padding.Empty };
                drop.Closed += (s, e) => { open = false; OnPopupClosed(); };
            }
            drop.Items.Clear();
            content.Visible = true;
            content.Location = Point.Empty; // its designer place is outside the drop-down
            drop.Items.Add(new ToolStripControlHost(content) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = content.Size });
            open = true;
            drop.Show(this, new Point(0, Height));
            if (Properties.FocusPopupControl) content.Focus();
        }
        public override void ClosePopup() { if (open) drop.Close(); open = false; }
        protected virtual void OnPopupClosed() { }
    }

    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
    }

    /// <summary>Checks items in a drop-down list; EditValue is the checked values joined by SeparatorChar.</summary>
    public class CheckedComboBoxEdit : PopupContainerEdit
    {
        readonly CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = System.Windows.Forms.BorderStyle.None };
        public CheckedComboBoxEdit()
        {
            list.ItemCheck += (s, e) =>
            {
                if (Syncing) return;
                Properties.Items[e.Index].CheckState = e.NewValue;
                EditValue = Join();
            };
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;
        protected override Control PopupContent
        {
            get
            {
                Sync(() => { list.Items.Clear(); foreach (var i in Properties.Items) list.Items.Add(i, i.CheckState); });
                list.Size = new Size(Math.Max(Width, 120), Math.Min(200, 4 + 18 * Math.Max(1, Properties.Items.Count)));
                return list;
            }
        }
        /// <summary>An item's value; one without a Value stands for its Description.</summary>
        static string ValueOf(CheckedListBoxItem i) => Convert.ToString(i.Value ?? i.Description);
        string Join() => string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(ValueOf));
        protected override void OnInnerChanged() { }
        protected override void ShowValue()
        {
            var text = Convert.ToString(EditValue);
            var values = text == "" ? new string[0] : text.Split(Properties.SeparatorChar).Select(v => v.Trim()).ToArray();
            foreach (var i in Properties.Items) i.CheckState = values.Contains(ValueOf(i)) ? CheckState.Checked : CheckState.Unchecked;
            Inner.Text = string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked));
        }
    }

    public class CheckEdit : BaseEdit
    {
        CheckBox Box => (CheckBox)Inner;
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        protected override Control CreateInner()
        {
            var b = new CheckBox();
            b.CheckStateChanged += (s, e) => { if (!Syncing) EditValue = b.CheckState == CheckState.Indeterminate ? null : (object)b.Checked; };
            return b;
        }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override void ShowValue() => Box.CheckState = EditValue is bool v ? (v ? CheckState.Checked : CheckState.Unchecked) : CheckState.Unchecked;
        protected internal override void OnPropertiesChanged() { Box.Text = Properties.Caption; Box.AutoCheck = !Properties.ReadOnly; base.OnPropertiesChanged(); }
        public bool Checked { get => EditValue is bool v && v; set => EditValue = value; }
        /// <summary>
        /// This stub never returns Indeterminate, and setting Indeterminate stores false. A
        /// DevExpress CheckEdit with AllowGrayed keeps the third state.
        /// </summary>
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
        public override string Text { get => Properties.Caption ?? ""; set => Properties.Caption = value; }
        public event EventHandler CheckedChanged;
        protected override void OnEditValueChanged(EventArgs e) { base.OnEditValueChanged(e); CheckedChanged?.Invoke(this, e); }
    }

    public class ToggleSwitch : BaseEdit
    {
        CheckBox Box => (CheckBox)Inner;
        protected override RepositoryItem CreateProperties() => new RepositoryItemToggleSwitch();
        protected override Control CreateInner()
        {
            var b = new CheckBox { Appearance = Appearance.Button, TextAlign = ContentAlignment.MiddleCenter };
            b.CheckedChanged += (s, e) => { if (!Syncing) EditValue = b.Checked; };
            return b;
        }
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)base.Properties;
        protected override void ShowValue() { Box.Checked = IsOn; Box.Text = Properties.ShowText ? (IsOn ? Properties.OnText : Properties.OffText) : ""; }
        public bool IsOn { get => EditValue is bool v && v; set => EditValue = value; }
        public void Toggle() => IsOn = !IsOn;
        public event EventHandler Toggled;
        protected override void OnEditValueChanged(EventArgs e) { base.OnEditValueChanged(e); Toggled?.Invoke(this, e); }
    }

    /// <summary>Radio buttons for Properties.Items; EditValue is the chosen item's Value (items may share one).</summary>
    public class RadioGroup : BaseEdit
    {
        int lastIndex = -1, chosen = -1;
        protected override RepositoryItem CreateProperties() => new RepositoryItemRadioGroup();
        protected override Control CreateInner() => new FlowLayoutPanel();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        protected internal override void OnPropertiesChanged()
        {
            Sync(() =>
            {
                Inner.Controls.Clear();
                var items = Properties.Items;
                var width = Properties.Columns > 0 ? Math.Max(40, Width / Properties.Columns - 8) : 0;
                for (int i = 0; i < items.Count; i++)
                {
                    var index = i;
                    var r = new RadioButton { Text = items[i].Description, Enabled = items[i].Enabled && !Properties.ReadOnly, AutoSize = width == 0 };
                    if (width > 0) r.Width = width;
                    r.CheckedChanged += (s, e) => { if (!Syncing && r.Checked) SelectedIndex = index; };
                    Inner.Controls.Add(r);
                }
            });
            base.OnPropertiesChanged();
        }
        protected override void ShowValue()
        {
            var i = SelectedIndex;
            for (int k = 0; k < Inner.Controls.Count; k++) ((RadioButton)Inner.Controls[k]).Checked = k == i;
        }
        public int SelectedIndex
        {
            get
            {
                if (chosen >= 0 && chosen < Properties.Items.Count && Equals(Properties.Items[chosen].Value, EditValue)) return chosen;
                for (int i = 0; i < Properties.Items.Count; i++) if (Equals(Properties.Items[i].Value, EditValue)) return i;
                return -1;
            }
            set
            {
                chosen = value;
                EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
                Sync(ShowValue);
                IndexChanged();
            }
        }
        public event EventHandler SelectedIndexChanged;
        void IndexChanged() { var i = SelectedIndex; if (i != lastIndex) { lastIndex = i; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); } }
        protected override void OnEditValueChanged(EventArgs e) { base.OnEditValueChanged(e); IndexChanged(); }
    }

    /// <summary>Shows an image; EditValue is the Image (bytes are read as an image).</summary>
    public class PictureEdit : BaseEdit
    {
        PictureBox Box => (PictureBox)Inner;
        protected override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();
        protected override Control CreateInner() => new PictureBox();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        public Image Image { get => Box.Image; set => EditValue = value; }
        protected override void ShowValue() =>
            Box.Image = EditValue as Image ?? (EditValue is byte[] b && b.Length > 0 ? Image.FromStream(new MemoryStream(b)) : null);
        protected internal override void OnPropertiesChanged()
        {
            var m = Properties.SizeMode;
            Box.SizeMode = m == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal : m == PictureSizeMode.Zoom || m == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.StretchImage;
            base.OnPropertiesChanged();
        }
    }

    public class LabelImageOptions
    {
        internal Label Owner;
        public ContentAlignment Alignment { get => Owner.ImageAlign; set => Owner.ImageAlign = value; }
        public Image Image { get => Owner.Image; set => Owner.Image = value; }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode; SuperToolTip superTip;
        public LabelControl() { ImageOptions = new LabelImageOptions { Owner = this }; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelImageOptions ImageOptions { get; }
        /// <summary>
        /// LineVisible is only stored in this stub and nothing is drawn. A DevExpress LabelControl
        /// draws a horizontal line beside its text when this is on.
        /// </summary>
        public bool LineVisible { get; set; }
        public LabelAutoSizeMode AutoSizeMode
        {
            get => autoSizeMode;
            set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; }
        }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; Tips.Set(this, value); } }
    }

    public class SimpleButtonImageOptions
    {
        internal Button Owner;
        public Image Image { get => Owner.Image; set => Owner.Image = value; }
        public ImageAlignToText ImageToTextAlignment
        {
            get => Owner.TextImageRelation == TextImageRelation.ImageAboveText ? ImageAlignToText.TopCenter : ImageAlignToText.None;
            set => Owner.TextImageRelation = value == ImageAlignToText.TopCenter ? TextImageRelation.ImageAboveText : value == ImageAlignToText.LeftCenter ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
        }
        public ImageLocation Location { get; set; }
    }

    public class SimpleButton : Button
    {
        string toolTip;
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions { Owner = this }; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        /// <summary>
        /// PaintStyle, ShowFocusRectangle and ImageLocation are only stored in this stub and do not
        /// change how the button is drawn. DevExpress uses them when painting the button.
        /// </summary>
        public PaintStyles PaintStyle { get; set; }
        public DefaultBoolean ShowFocusRectangle { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value; Tips.Set(this, value); } }
    }

    public class CheckButton : SimpleButton { }
    public class HScrollBar : System.Windows.Forms.HScrollBar { }
    public class VScrollBar : System.Windows.Forms.VScrollBar { }

    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// This LookAndFeel is not read by the panel in this stub, so no skin or style from it is
        /// applied, unlike DevExpress panels.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        /// <summary>
        /// BeginInit and EndInit have empty bodies in this stub. DevExpress uses this pair to hold
        /// back layout and painting updates while the designer sets properties.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with its Text as a caption line at the top.</summary>
    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        public GroupControl() { Padding = new Padding(2, 20, 2, 2); SetStyle(ControlStyles.ResizeRedraw, true); }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public Image CaptionImage { get; set; }
        /// <summary>
        /// GroupStyle is only stored in this stub; the caption is always drawn as plain text.
        /// DevExpress draws the group frame according to this style.
        /// </summary>
        public GroupStyle GroupStyle { get; set; }
        public bool ShowCaption { get => showCaption; set { showCaption = value; Padding = new Padding(2, value ? 20 : 2, 2, 2); Invalidate(); } }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!showCaption) return;
            var x = 4;
            if (CaptionImage != null) { e.Graphics.DrawImage(CaptionImage, 4, 2, 16, 16); x = 24; }
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.Font ?? Font, new Point(x, 3), AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor);
        }
    }

    public class FormIconOptions
    {
        internal Form Owner;
        public Icon Icon { get => Owner.Icon; set => Owner.Icon = value; }
        public Image Image { get; set; }
        public bool ShowIcon { get => Owner.ShowIcon; set => Owner.ShowIcon = value; }
    }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions { Owner = this }; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormIconOptions IconOptions { get; }
        /// <summary>
        /// This LookAndFeel is not applied to the form in this stub, so the form keeps the standard
        /// WinForms look instead of a DevExpress skin.
        /// </summary>
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        protected virtual bool GetAllowSkin() => true;
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>Shows a WinForms MessageBox and returns the user's answer.</summary>
    public static class XtraMessageBox
    {
        /// <summary>
        /// Each overload here passes its arguments to the WinForms MessageBox.Show with the same
        /// parameters. DevExpress shows its own skinned dialog form instead.
        /// </summary>
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }
}
