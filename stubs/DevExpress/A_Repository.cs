// Stand-in for DevExpress (commercial UI suite, not served by any registry): DevExpress.XtraEditors.Controls
// and DevExpress.XtraEditors.Repository (editor buttons, item collections, editor event args, the
// RepositoryItem* property sets that editors and grid columns share), DevExpress.XtraEditors.Mask.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum RadioGroupItemsLayout { Default, Column, Flow }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public enum AutoCompleteType { Default, None, Strong, Optimistic, InProgress }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public AutoCompleteType AutoComplete { get; set; }
        public bool BeepOnError { get; set; }
    }

    public class TextBoxMaskBox : TextBox { }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph = -1, Close = 0, Right, Left, Up, Down, Ellipsis, Combo, SpinRight, SpinLeft, SpinUp, SpinDown, OK, Delete, Undo, Redo, Plus, Minus, Redo1, Search, Clear, Separator, DropDown }
    public enum TextEditStyles { Standard, HideTextEditor, DisableTextEditor }
    public enum BorderStyles { Default, NoBorder, Flat, HotFlat, UltraFlat, Simple, Office2003, Style3D }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum ProgressViewStyle { Broken, Solid }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// The imageUri, appearanceHovered, appearancePressed and appearanceDisabled arguments are
        /// dropped before the call to the shorter constructor, whereas DevExpress keeps them on the
        /// button.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, string imageUri, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, shortcut, appearance, toolTip, tag, superTip, enableImageTransparency) { }
        /// <summary>
        /// Only kind, caption, width, enabled, visible, isLeft, image, toolTip, tag and superTip
        /// are stored. The imageLocation, shortcut, appearance and enableImageTransparency
        /// arguments are ignored, while DevExpress keeps each of them.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            Image = image; ToolTip = toolTip; Tag = tag; SuperTip = superTip;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public int Index { get; internal set; }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton b) { b.Index = Count; return List.Add(b); }
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class ComboBoxItemCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { foreach (var i in items) List.Add(i); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public bool Contains(object item) { return List.Contains(item); }
        public void Insert(int index, object item) { List.Insert(index, item); }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Description; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public RadioGroupItem this[int index] { get { return (RadioGroupItem)List[index]; } }
        public int Add(RadioGroupItem item) { return List.Add(item); }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
        public int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i;
            return -1;
        }
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        /// <summary>
        /// The formatType, formatString and alignment arguments are ignored in this stub, whereas
        /// the DevExpress column keeps them as its format and alignment settings.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
        { FieldName = fieldName; Caption = caption; Width = width; Visible = visible; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
    }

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

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    using DevExpress.XtraEditors;
    public enum ScrollThumbStyle { Rectangle, ArrowDownRight }

    // The property set of an editor; also used alone (grid columns, bar edit items).
    public class RepositoryItem : Component, ISupportInitialize
    {
        readonly AppearanceObject appearance = new AppearanceObject();
        bool readOnly;
        internal event EventHandler PropertiesChanged;
        protected void OnPropertiesChanged() { PropertiesChanged?.Invoke(this, EventArgs.Empty); }
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public string NullText { get; set; } = "";
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get { return appearance; } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event KeyPressEventHandler KeyPress;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) { KeyPress?.Invoke(sender, e); }
        internal void RaiseKeyDown(object sender, KeyEventArgs e) { KeyDown?.Invoke(sender, e); }
        internal void RaiseKeyUp(object sender, KeyEventArgs e) { KeyUp?.Invoke(sender, e); }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); }
        /// <summary>
        /// BeginInit and EndInit do nothing here, so every setter that calls OnPropertiesChanged
        /// notifies at once, even during initialization. In DevExpress they bracket initialization
        /// and hold back change handling until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        public virtual string GetDisplayText(object value) { return DisplayFormat.GetDisplayText(value); }

        // A real editor control for this property set (bar edit items, in-place editing).
        public virtual BaseEdit CreateEditor() { return BaseEdit.Create<TextEdit>(this); }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        char passwordChar;
        int maxLength;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public DefaultBoolean AllowNullInput { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public override BaseEdit CreateEditor() { return BaseEdit.Create<ButtonEdit>(this); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton b) { ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(b)); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormSize { get; set; }
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        internal bool RaiseQueryPopUp(object sender) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); if (!e.Cancel) Popup?.Invoke(sender, EventArgs.Empty); return !e.Cancel; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public override BaseEdit CreateEditor() { return BaseEdit.Create<ComboBoxEdit>(this); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool PopupSizeable { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
    }

    /// <summary>
    /// With no CreateEditor override, this class inherits the one from RepositoryItemComboBox and
    /// gets a ComboBoxEdit, whereas DevExpress creates an ImageComboBoxEdit for this property set.
    /// </summary>
    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public object SmallImages { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        public override BaseEdit CreateEditor() { return BaseEdit.Create<CheckedComboBoxEdit>(this); }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
    }

    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public object Value { get; set; }
        public string Description { get; set; }
        CheckState checkState;
        internal CheckedListBoxItemCollection Owner;
        public CheckState CheckState { get { return checkState; } set { checkState = value; Owner?.RaiseChanged(); } }
        public override string ToString() { return Description ?? Value?.ToString() ?? ""; }
    }

    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        internal event EventHandler Changed;
        public new void Add(CheckedListBoxItem item) { base.Add(item); item.Owner = this; RaiseChanged(); }
        internal void RaiseChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        public int Add(object value) { Add(new CheckedListBoxItem(value, false)); return Count - 1; }
        public void Add(object value, bool isChecked) { Add(new CheckedListBoxItem(value, isChecked)); }
        public new void Clear() { base.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public override BaseEdit CreateEditor() { return BaseEdit.Create<DateEdit>(this); }
        public RepositoryItemDateEdit() { Mask.EditMask = "d"; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor() { return BaseEdit.Create<TimeEdit>(this); }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor() { return BaseEdit.Create<SpinEdit>(this); }
        public decimal Increment { get; set; } = 1;
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public bool IsFloatValue { get; set; } = true;
    }

    /// <summary>
    /// With no override, CreateEditor comes from RepositoryItemButtonEdit and gives a ButtonEdit,
    /// whereas DevExpress gives a CalcEdit.
    /// </summary>
    public class RepositoryItemCalcEdit : RepositoryItemPopupBase { }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public override BaseEdit CreateEditor() { return BaseEdit.Create<MemoEdit>(this); }
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
    }

    /// <summary>
    /// With no override, CreateEditor comes from RepositoryItemButtonEdit and gives a ButtonEdit,
    /// whereas DevExpress gives a MemoExEdit.
    /// </summary>
    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public override BaseEdit CreateEditor() { return BaseEdit.Create<HyperLinkEdit>(this); }
        public string Caption { get; set; }
    }

    public class OpenLinkEventArgs : EventArgs
    {
        public object EditValue { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        public override BaseEdit CreateEditor() { return BaseEdit.Create<CheckEdit>(this); }
        public string Caption { get; set; } = "";
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public override BaseEdit CreateEditor() { return BaseEdit.Create<RadioGroup>(this); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get; set; }
        public RadioGroupItemsLayout ItemsLayout { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public override BaseEdit CreateEditor() { return BaseEdit.Create<PictureEdit>(this); }
        public PictureSizeMode SizeMode { get; set; }
        public double ZoomAccelerationFactor { get; set; } = 1;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public override BaseEdit CreateEditor() { return BaseEdit.Create<ProgressBarControl>(this); }
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public System.Drawing.Color StartColor { get; set; }
        public System.Drawing.Color EndColor { get; set; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public override BaseEdit CreateEditor() { return BaseEdit.Create<MarqueeProgressBarControl>(this); }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public override BaseEdit CreateEditor() { return BaseEdit.Create<TrackBarControl>(this); }
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
    }

    /// <summary>
    /// With no override, CreateEditor comes from RepositoryItemTrackBar and gives a
    /// TrackBarControl, whereas DevExpress gives a ZoomTrackBarControl.
    /// </summary>
    public class RepositoryItemZoomTrackBar : RepositoryItemTrackBar
    {
        public VertAlignment Alignment { get; set; }
        public ScrollThumbStyle ScrollThumbStyle { get; set; }
    }

    /// <summary>
    /// With no override, CreateEditor comes from RepositoryItemComboBox and gives a ComboBoxEdit,
    /// whereas DevExpress gives a FontEdit.
    /// </summary>
    public class RepositoryItemFontEdit : RepositoryItemComboBox { }
    /// <summary>
    /// With no override, CreateEditor comes from RepositoryItemButtonEdit and gives a ButtonEdit,
    /// whereas DevExpress gives a PopupContainerEdit.
    /// </summary>
    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
    }
    /// <summary>
    /// With no override, CreateEditor comes from RepositoryItemComboBox and gives a ComboBoxEdit,
    /// whereas DevExpress gives a PopupGalleryEdit.
    /// </summary>
    public class RepositoryItemPopupGalleryEdit : RepositoryItemComboBox { }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public bool ShowHeader { get; set; } = true;

        // The rows of the data source as a list (DataTable / DataView / IList).
        internal IList Rows()
        {
            object ds = DataSource;
            if (ds is System.Data.DataSet set && set.Tables.Count > 0) ds = set.Tables[0];
            if (ds is IListSource src) return src.GetList();
            return ds as IList;
        }
        internal static object Field(object row, string member)
        {
            if (row == null) return null;
            if (string.IsNullOrEmpty(member)) return row;
            var p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p?.GetValue(row);
        }
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            var rows = Rows();
            if (rows == null || keyValue == null) return null;
            foreach (var r in rows)
            {
                var v = Field(r, ValueMember);
                if (Equals(v, keyValue) || (v != null && !(v is DBNull) && v.ToString() == keyValue.ToString())) return r;
            }
            return null;
        }
        public object GetDisplayValueByKeyValue(object keyValue)
        {
            return Field(GetDataSourceRowByKeyValue(keyValue), DisplayMember);
        }
        public override string GetDisplayText(object value)
        {
            var d = GetDisplayValueByKeyValue(value);
            return d == null ? NullText : d.ToString();
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public override BaseEdit CreateEditor() { return BaseEdit.Create<LookUpEdit>(this); }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
    }
}
