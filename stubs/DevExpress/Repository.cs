// Stands in for the DevExpress editor settings (repository items), editor buttons, event arguments and masks.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>
    /// Imitates the DevExpress editor settings as property holders. Setters of the properties an
    /// editor draws from raise RepositoryItem's internal Changed event, and so do changes to the
    /// appearances and to the combo item and lookup column lists. The internal Raise methods are
    /// the way the editors fire the public events.
    /// </summary>
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }

    public class MaskProperties
    {
        public string EditMask { get; set; } = "";
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        internal bool Numeric => MaskType == MaskType.Numeric;
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Combo, DropDown, Ellipsis, Delete, OK, Close, Right, Left, Up, Down, Plus, Minus, Redo, Undo, Search, Clear, SpinUp, SpinDown, SpinLeft, SpinRight }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum StyleIndeterminate { Unchecked, Grayed, Inactive }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SpinStyles { Vertical, Horizontal }

    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
    }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
        {
            // Of all these arguments only kind, caption and image options are kept. Width,
            // enabled, visible, left placement, shortcut, appearances, tooltips and tag are
            // dropped, whereas DevExpress stores each of them on the button.
            Kind = kind; Caption = caption; ImageOptions = imageOptions ?? ImageOptions;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public EditorButtonImageOptions ImageOptions { get; } = new EditorButtonImageOptions();
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        internal Action Changed;
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Items.Add(c); Changed?.Invoke(); }
        protected override void InsertItem(int index, LookUpColumnInfo item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
        public LookUpColumnInfo this[string fieldName] => this.FirstOrDefault(c => c.FieldName == fieldName);
    }

    public class ComboBoxItemCollection : Collection<object>
    {
        internal Action Changed;
        public void AddRange(object[] items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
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

    public class BeforeShowMenuEventArgs : EventArgs
    {
        public BeforeShowMenuEventArgs(DXPopupMenu menu) { Menu = menu; }
        public DXPopupMenu Menu { get; }
    }
    public delegate void BeforeShowMenuEventHandler(object sender, BeforeShowMenuEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic, Vista, TouchUI, Fluent }
    public enum ZoomingOperationMode { Default, MouseWheel, ControlMouseWheel }

    /// <summary>An editor's settings; the editor (or grid cell) using it applies them when they change.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        private string _nullText = "";
        internal event Action Changed;
        public RepositoryItem()
        {
            foreach (var a in new[] { Appearance, AppearanceDisabled, AppearanceFocused, AppearanceReadOnly }) a.Changed += (s, e) => OnChanged();
        }
        protected internal void OnChanged() => Changed?.Invoke();
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool AllowFocused { get; set; } = true;
        public bool ReadOnly { get => _readOnly; set { _readOnly = value; OnChanged(); } }
        public string NullText { get => _nullText; set { _nullText = value; OnChanged(); } }
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        /// <summary>
        /// BeginInit and EndInit do nothing here, so each setting change notifies at once.
        /// DevExpress instead holds back change handling until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private char _passwordChar;
        private bool _systemPassword;
        private TextEditStyles _style;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => _maxLength; set { _maxLength = value; OnChanged(); } }
        public char PasswordChar { get => _passwordChar; set { _passwordChar = value; OnChanged(); } }
        public bool UseSystemPasswordChar { get => _systemPassword; set { _systemPassword = value; OnChanged(); } }
        public TextEditStyles TextEditStyle { get => _style; set { _style = value; OnChanged(); } }
        public bool UseReadOnlyAppearance { get; set; } = true;
        public event BeforeShowMenuEventHandler BeforeShowMenu;
        internal void RaiseBeforeShowMenu(object sender, BeforeShowMenuEventArgs e) => BeforeShowMenu?.Invoke(sender, e);
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, EditorButton button) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items.Changed = OnChanged; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool AutoComplete { get; set; } = true;
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
    }

    public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object _dataSource;
        private string _display = "", _value = "";
        public RepositoryItemLookUpEdit() { Columns.Changed = OnChanged; }
        public object DataSource { get => _dataSource; set { _dataSource = value; OnChanged(); } }
        public string DisplayMember { get => _display; set { _display = value ?? ""; OnChanged(); } }
        public string ValueMember { get => _value; set { _value = value ?? ""; OnChanged(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowPopupShadow { get; set; } = true;
        public bool PopupSizeable { get; set; } = true;
        public int PopupWidth { get; set; }
        public BestFitMode BestFitMode { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public DefaultBoolean AcceptEditorTextAsNewValue { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHeader { get; } = new AppearanceObject();

        internal IList Rows => ListOf(_dataSource);
        internal object ValueOf(object row) => Field(row, _value);
        internal string TextOf(object row) => Convert.ToString(Field(row, _display));
        internal object RowOf(object value) => Rows.Cast<object>().FirstOrDefault(r => BaseEdit.ValuesEqual(ValueOf(r), value));
        internal string DisplayText(object value) { object row = RowOf(value); return row == null ? NullText : TextOf(row); }

        internal static IList ListOf(object source) =>
            source is IListSource ls ? ls.GetList() : source as IList ?? (source as IEnumerable)?.Cast<object>().ToList() ?? (IList)new object[0];

        internal static object Field(object row, string member) =>
            string.IsNullOrEmpty(member) || row == null ? row : TypeDescriptor.GetProperties(row)[member]?.GetValue(row);
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        private DateTime _min = DateTime.MinValue, _max = DateTime.MinValue;
        public DateTime MinValue { get => _min; set { _min = value; OnChanged(); } }
        public DateTime MaxValue { get => _max; set { _max = value; OnChanged(); } }
        public bool ShowClear { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; }
        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();
        public CalendarView CalendarView { get; set; }
        public DefaultBoolean ShowOk { get; set; }
        public bool ShowToday { get; set; } = true;
        public VistaCalendarInitialViewStyle VistaCalendarInitialViewStyle { get; set; }
        public VistaCalendarViewStyle VistaCalendarViewStyle { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _min, _max;
        private bool _float = true;
        public decimal MinValue { get => _min; set { _min = value; OnChanged(); } }
        public decimal MaxValue { get => _max; set { _max = value; OnChanged(); } }
        public bool IsFloatValue { get => _float; set { _float = value; OnChanged(); } }
        public decimal Increment { get; set; } = 1m;
        public SpinStyles SpinStyle { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption = "Check";
        public string Caption { get => _caption; set { _caption = value; OnChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public StyleIndeterminate NullStyle { get; set; }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode _sizeMode;
        private ContentAlignment _align = ContentAlignment.MiddleCenter;
        public PictureSizeMode SizeMode { get => _sizeMode; set { _sizeMode = value; OnChanged(); } }
        public ContentAlignment PictureAlignment { get => _align; set { _align = value; OnChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public ZoomingOperationMode ZoomingOperationMode { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int _min, _max = 100;
        public int Minimum { get => _min; set { _min = value; OnChanged(); } }
        public int Maximum { get => _max; set { _max = value; OnChanged(); } }
        public int Step { get; set; } = 10;
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
