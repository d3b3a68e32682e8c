// Stands in for the DevExpress editors, buttons, labels, panels and forms, each over the matching WinForms control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates the DevExpress editor and layout controls by wrapping standard WinForms controls.
    /// BaseEdit hosts one inner WinForms control, forwards its key, text and click events as its
    /// own, and passes every EditValue change through SetValue, which raises EditValueChanging
    /// (cancellable) and then EditValueChanged. A Sync guard marks programmatic updates, so that a
    /// value pushed into the inner control is not read back as a user edit. Each editor supplies
    /// its repository item, its inner control, ShowValue (value to control) and ApplyProperties
    /// (settings to control), and any change to the repository item re-runs ApplyProperties, which
    /// shows the current value again.
    /// </summary>
    public enum LabelAutoSizeMode { Default, Horizontal, None, Vertical }
    public enum PopupFilterMode { Default, StartsWith, Contains }
    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }
    public enum DropDownArrowStyle { Default, SplitButton, Show, Hide }
    [Flags] public enum VistaCalendarViewStyle { Default = 0, MonthView = 1, YearView = 2, QuarterView = 4, YearsGroupView = 8, CenturyView = 16, All = 31 }
    public enum VistaCalendarInitialViewStyle { MonthView, YearView, YearsGroupView, CenturyView, QuarterView }

    public class XtraForm : Form
    {
        public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraUserControl : UserControl
    {
        public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _border;
        public PanelControl()
        {
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            BackColor = SystemColors.Control;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get => _border;
            set { _border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with its Text drawn as a caption bar along the top.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            Padding = new Padding(2, 22, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw, true);
            AppearanceCaption.Changed += (s, e) => Invalidate();
        }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public GroupStyle GroupStyle { get; set; }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var bar = new Rectangle(0, 0, Width, 20);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, bar);
            Color fore = AppearanceCaption.ForeColor.IsEmpty ? ForeColor : AppearanceCaption.ForeColor;
            TextRenderer.DrawText(e.Graphics, " " + Text, AppearanceCaption.Font, bar, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class LabelControl : Label
    {
        private LabelAutoSizeMode _mode;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) =>
            {
                Appearance.ApplyTo(this);
                TextAlign = AppearanceObject.Align(Appearance.TextOptions.HAlignment, ContentAlignment.TopLeft);
            };
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Vertical is treated like Horizontal here, since both just turn AutoSize on and the label
        /// grows in both directions; in DevExpress a Vertical label keeps its width and wraps its
        /// text, growing only in height.
        /// </summary>
        public LabelAutoSizeMode AutoSizeMode { get => _mode; set { _mode = value; AutoSize = value != LabelAutoSizeMode.None; } }

        /// <summary>Draws the text even when the label is a little too short for it.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            AppearanceObject.Cell(TextAlign, out int row, out int col);
            var bounds = new Rectangle(Padding.Left, Padding.Top, Width - Padding.Horizontal, Height - Padding.Vertical);
            using (var format = new StringFormat { Alignment = (StringAlignment)col, LineAlignment = (StringAlignment)row, FormatFlags = StringFormatFlags.NoClip })
            using (var brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                e.Graphics.DrawString(Text, Font, brush, bounds, format);
        }
    }

    public class SimpleButtonImageOptions
    {
        private readonly Button _owner;
        private Image _image;
        private object _list;
        private int _index = -1;
        private ImageAlignToText _align;
        internal SimpleButtonImageOptions(Button owner) { _owner = owner; }
        public Image Image { get => _image; set { _image = value; Apply(); } }
        public object ImageList { get => _list; set { _list = value; Apply(); } }
        public int ImageIndex { get => _index; set { _index = value; Apply(); } }
        /// <summary>
        /// Only stored: the gap is never applied to the button's layout, while DevExpress uses it
        /// as the indent between image and text.
        /// </summary>
        public int ImageToTextIndent { get; set; }
        public ImageAlignToText ImageToTextAlignment
        {
            get => _align;
            set
            {
                _align = value;
                _owner.TextImageRelation = value >= ImageAlignToText.BottomLeft ? TextImageRelation.TextAboveImage
                    : value >= ImageAlignToText.TopLeft ? TextImageRelation.ImageAboveText
                    : value >= ImageAlignToText.RightTop ? TextImageRelation.TextBeforeImage
                    : value >= ImageAlignToText.LeftTop ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay;
            }
        }
        private void Apply()
        {
            Image image = _image ?? (_list as ImageCollection)?.Images[_index];
            if (image != null) _owner.Image = image;
        }
    }

    public class SimpleButton : Button
    {
        private bool _allowFocus = true;
        private BorderStyles _buttonStyle;
        public SimpleButton()
        {
            ImageOptions = new SimpleButtonImageOptions(this);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// AppearanceHovered and AppearancePressed are never read in this stub, so hovering or
        /// pressing the button does not change its look, unlike DevExpress, which applies them in
        /// those states.
        /// </summary>
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public SimpleButtonImageOptions ImageOptions { get; }
        public ImageAlignToText ImageToTextAlignment { get => ImageOptions.ImageToTextAlignment; set => ImageOptions.ImageToTextAlignment = value; }
        public int ImageToTextIndent { get => ImageOptions.ImageToTextIndent; set => ImageOptions.ImageToTextIndent = value; }
        public bool AllowFocus { get => _allowFocus; set { _allowFocus = value; SetStyle(ControlStyles.Selectable, value); TabStop = value; } }
        public BorderStyles ButtonStyle
        {
            get => _buttonStyle;
            set { _buttonStyle = value; if (value == BorderStyles.NoBorder) { FlatStyle = FlatStyle.Flat; FlatAppearance.BorderSize = 0; } }
        }
        public object MenuManager { get; set; }

        /// <summary>
        /// Auto-sized, the button takes its text's size and its padding, as the designer's sizes show, and the
        /// 4 pixels each side within which the button paints its text (shorter than that, it paints none).
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            Size text = TextRenderer.MeasureText(Text, Font);
            return new Size(text.Width + Padding.Horizontal + 8, text.Height + Padding.Vertical + 8);
        }

        /// <summary>Raises Click when the button is enabled, whether or not it can take focus or is on screen.</summary>
        public new void PerformClick() { if (Enabled) OnClick(EventArgs.Empty); }
    }

    /// <summary>A button that opens its drop-down popup menu when pressed.</summary>
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDownPressed { get; } = new AppearanceObject();
        /// <summary>
        /// Every click raises Click and then opens the menu below the button, and
        /// DropDownArrowStyle is ignored; in DevExpress a button with a split arrow raises Click
        /// from its main part and opens the drop-down only from the arrow.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            (DropDownControl as PopupMenu)?.ShowPopup(PointToScreen(new Point(0, Height)));
        }
    }

    /// <summary>Base of the editors: a control hosting a WinForms control, with an edit value and settings.</summary>
    public abstract class BaseEdit : Control
    {
        private object _value;
        private bool _sync;
        private int _shown;
        protected readonly Control Inner;
        internal readonly RepositoryItem Repo;

        protected BaseEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Repo = CreateRepositoryItem();
            Inner = CreateInner();
            if (Inner != null)
            {
                Inner.Dock = DockStyle.Fill;
                Inner.KeyDown += (s, e) =>
                {
                    OnKeyDown(e);
                    if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl) Parent?.SelectNextControl(this, true, true, true, true);
                };
                Inner.KeyPress += (s, e) => OnKeyPress(e);
                Inner.KeyUp += (s, e) => OnKeyUp(e);
                Inner.TextChanged += (s, e) => OnTextChanged(e);
                Inner.Click += (s, e) => OnClick(e);
                Inner.DoubleClick += (s, e) => OnDoubleClick(e);
                Controls.Add(Inner);
            }
            Repo.Changed += () => Sync(ApplyProperties);
        }

        protected abstract RepositoryItem CreateRepositoryItem();
        protected virtual Control CreateInner() => null;
        public RepositoryItem Properties => Repo;
        protected override Size DefaultSize => new Size(100, 20);
        public bool EnterMoveNextControl { get; set; }
        public bool ReadOnly { get => Repo.ReadOnly; set => Repo.ReadOnly = value; }
        public object MenuManager { get; set; }
        public bool IsEditorActive => Focused;
        public new bool Focused => Inner?.Focused ?? base.Focused;
        public new bool Focus() => Inner?.Focus() ?? base.Focus();

        public override string Text
        {
            get => Inner != null ? Inner.Text : base.Text;
            set { if (Inner != null) Inner.Text = value; else base.Text = value; }
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        /// <summary>The value edited; setting it raises EditValueChanging (which can cancel) and EditValueChanged.</summary>
        [Bindable(true)]
        public virtual object EditValue { get => _value; set => SetValue(value, false); }

        private void SetValue(object value, bool fromUser)
        {
            if (Equals(_value, value)) return;
            var e = new ChangingEventArgs(_value, value);
            int shown = _shown;
            OnEditValueChanging(e);
            if (e.Cancel) { Sync(() => ShowValue(_value)); return; }
            _value = e.NewValue;
            // A handler that changed the settings showed the old value again: the new one is shown.
            if (!fromUser || !Equals(e.NewValue, value) || shown != _shown) Sync(() => ShowValue(_value));
            OnEditValueChanged(EventArgs.Empty);
        }

        /// <summary>Called by the hosted control when the user changed what it shows.</summary>
        protected void UserChanged(Func<object> read) { if (!_sync) SetValue(read(), true); }
        protected void Sync(Action action)
        {
            bool old = _sync;
            _sync = true;
            try { action(); } finally { _sync = old; }
        }
        protected virtual void ShowValue(object value) { }
        protected virtual void ApplyProperties()
        {
            Repo.Appearance.ApplyTo(this);
            _shown++;
            ShowValue(_value);
        }
        protected virtual void OnEditValueChanging(ChangingEventArgs e)
        {
            EditValueChanging?.Invoke(this, e);
            Repo.RaiseEditValueChanging(this, e);
        }
        protected virtual void OnEditValueChanged(EventArgs e)
        {
            EditValueChanged?.Invoke(this, e);
            Repo.RaiseEditValueChanged(this);
        }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); if (Inner != null) try { Inner.BackColor = BackColor; } catch (ArgumentException) { } }
        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); if (Inner != null) Inner.ForeColor = ForeColor; }

        /// <summary>Equal values, numbers compared by value whatever their type.</summary>
        internal static bool ValuesEqual(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (Equals(a, b)) return true;
            bool Num(object o) => o is IConvertible c && c.GetTypeCode() >= TypeCode.SByte && c.GetTypeCode() <= TypeCode.Decimal;
            return Num(a) && Num(b) && Convert.ToDecimal(a) == Convert.ToDecimal(b);
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
            if (!(Inner is TextBox box)) return;
            box.TextChanged += (s, e) => UserChanged(ReadValue);
            box.KeyPress += (s, e) => FilterKey(Properties, e);
            box.ContextMenuStrip = new ContextMenuStrip();
            box.ContextMenuStrip.Opening += (s, e) => e.Cancel = !FillMenu(box);
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();
        protected override Control CreateInner() => new TextBox();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)Repo;
        private TextBox Box => Inner as TextBox;
        public int SelectionStart { get => Box?.SelectionStart ?? 0; set { if (Box != null) Box.SelectionStart = value; } }
        public int SelectionLength { get => Box?.SelectionLength ?? 0; set { if (Box != null) Box.SelectionLength = value; } }
        public void ScrollToCaret() => Box?.ScrollToCaret();

        private string DisplayFormat
        {
            get
            {
                var m = Properties.Mask;
                if (!m.Numeric || !m.UseMaskAsDisplayFormat || string.IsNullOrEmpty(m.EditMask)) return null;
                return char.ToUpperInvariant(m.EditMask[0]) == 'P' ? "F" + m.EditMask.Substring(1) : m.EditMask;
            }
        }

        protected override void ShowValue(object value)
        {
            if (Box == null) return;
            string format = DisplayFormat;
            Box.Text = value == null || value is DBNull ? "" : format != null && value is IFormattable f ? f.ToString(format, CultureInfo.CurrentCulture) : Convert.ToString(value);
        }

        private object ReadValue() => Parse(Properties, Box.Text);

        /// <summary>The value typed: a decimal under a numeric mask (null when empty), else the text.</summary>
        internal static object Parse(RepositoryItemTextEdit p, string text)
        {
            if (!p.Mask.Numeric) return text;
            if (text.Trim().Length == 0) return null;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out decimal d) ? (object)d : text;
        }

        /// <summary>Under a numeric mask only digits, signs and separators can be typed.</summary>
        internal static void FilterKey(RepositoryItemTextEdit p, KeyPressEventArgs e)
        {
            if (p.Mask.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && ".,-".IndexOf(e.KeyChar) < 0) e.Handled = true;
        }

        protected override void ApplyProperties()
        {
            if (Box != null)
            {
                var p = Properties;
                Box.ReadOnly = p.ReadOnly;
                Box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
                Box.PasswordChar = p.PasswordChar;
                Box.UseSystemPasswordChar = p.UseSystemPasswordChar;
                HorzAlignment h = p.Appearance.TextOptions.HAlignment;
                Box.TextAlign = h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            }
            base.ApplyProperties();
        }

        /// <summary>The right-click menu; BeforeShowMenu may change it, and an emptied menu does not open.</summary>
        private bool FillMenu(TextBox box)
        {
            var dx = new DXPopupMenu();
            dx.Items.Add(new DXMenuItem("Cut", (s, e) => box.Cut()));
            dx.Items.Add(new DXMenuItem("Copy", (s, e) => box.Copy()));
            dx.Items.Add(new DXMenuItem("Paste", (s, e) => box.Paste()));
            dx.Items.Add(new DXMenuItem("Select All", (s, e) => box.SelectAll()));
            Properties.RaiseBeforeShowMenu(this, new BeforeShowMenuEventArgs(dx));
            box.ContextMenuStrip.Items.Clear();
            foreach (var item in dx.Items) box.ContextMenuStrip.Items.Add(item.Caption, null, item.Click);
            return dx.Items.Count > 0;
        }
    }

    public class MemoEdit : TextEdit
    {
        protected override Control CreateInner() => new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)Repo;
        // Mono's multiline TextBox falls back to the height it was first docked at once shown: it follows the editor's size.
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Inner.Size = ClientSize; }
    }

    /// <summary>A drop-down list of the rows of Properties.DataSource; EditValue is the chosen row's ValueMember.</summary>
    public class LookUpEdit : TextEdit
    {
        private System.Collections.IList _rows = new object[0];
        public LookUpEdit()
        {
            Combo.SelectedIndexChanged += (s, e) => UserChanged(() => Combo.SelectedIndex < 0 ? null : Properties.ValueOf(_rows[Combo.SelectedIndex]));
        }
        protected override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)Repo;
        private ComboBox Combo => (ComboBox)Inner;
        public object GetSelectedDataRow() => Properties.RowOf(EditValue);

        protected override void ApplyProperties()
        {
            _rows = Properties.Rows;
            Combo.BeginUpdate();
            Combo.Items.Clear();
            // Only each row's display text is listed in a plain combo box, whereas the DevExpress
            // lookup shows the rows in a popup with columns.
            foreach (object row in _rows) Combo.Items.Add(Properties.TextOf(row));
            Combo.EndUpdate();
            base.ApplyProperties();
        }

        protected override void ShowValue(object value)
        {
            int index = -1;
            for (int i = 0; i < _rows.Count && index < 0; i++)
                if (ValuesEqual(Properties.ValueOf(_rows[i]), value)) index = i;
            Combo.SelectedIndex = index;
        }
    }

    public class ComboBoxEdit : TextEdit
    {
        public ComboBoxEdit()
        {
            EventHandler changed = (s, e) => UserChanged(() => Combo.SelectedIndex >= 0 ? Combo.SelectedItem : Combo.Text);
            Combo.TextChanged += changed;
            Combo.SelectedIndexChanged += changed;
        }
        protected override Control CreateInner() => new ComboBox();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)Repo;
        private ComboBox Combo => (ComboBox)Inner;

        protected override void ApplyProperties()
        {
            Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            Combo.Items.Clear();
            foreach (object item in Properties.Items) Combo.Items.Add(item);
            base.ApplyProperties();
        }

        protected override void ShowValue(object value)
        {
            int index = value == null ? -1 : Combo.Items.IndexOf(value);
            Combo.SelectedIndex = index;
            if (index < 0 && Combo.DropDownStyle == ComboBoxStyle.DropDown) Combo.Text = Convert.ToString(value);
        }
    }

    /// <summary>A date picker; an empty value shows blank.</summary>
    public class DateEdit : TextEdit
    {
        public DateEdit()
        {
            Picker.ValueChanged += (s, e) => UserChanged(() => Picker.Value.Date);
            Sync(() => ShowValue(null));
        }
        protected override Control CreateInner() => new DateTimePicker();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)Repo;
        private DateTimePicker Picker => (DateTimePicker)Inner;
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }

        protected override void ApplyProperties()
        {
            var p = Properties;
            Picker.MinDate = DateTimePicker.MinimumDateTime;
            Picker.MaxDate = p.MaxValue > DateTimePicker.MinimumDateTime ? p.MaxValue : DateTimePicker.MaximumDateTime;
            if (p.MinValue > DateTimePicker.MinimumDateTime && p.MinValue <= Picker.MaxDate) Picker.MinDate = p.MinValue;
            base.ApplyProperties();
        }

        protected override void ShowValue(object value)
        {
            string mask = Properties.Mask.EditMask;
            Picker.Format = DateTimePickerFormat.Custom;
            if (!(value is DateTime d)) { Picker.CustomFormat = " "; return; }
            Picker.CustomFormat = mask.Length > 1 ? mask : mask == "D" ? CultureInfo.CurrentCulture.DateTimeFormat.LongDatePattern
                : mask == "t" || mask == "T" ? CultureInfo.CurrentCulture.DateTimeFormat.ShortTimePattern : CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            Picker.Value = d < Picker.MinDate ? Picker.MinDate : d > Picker.MaxDate ? Picker.MaxDate : d;
        }
    }

    public class SpinEdit : TextEdit
    {
        public SpinEdit()
        {
            Spin.ValueChanged += (s, e) => UserChanged(() => Spin.Value);
            EditValue = 0m;
        }
        protected override Control CreateInner() => new NumericUpDown();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)Repo;
        private NumericUpDown Spin => (NumericUpDown)Inner;

        protected override void ApplyProperties()
        {
            var p = Properties;
            // In DevExpress, MinValue and MaxValue both zero leave the value unlimited; here they
            // give a fixed range of minus one billion to plus one billion, and ShowValue clamps
            // anything outside it, so 2,000,000,000 is shown as 1,000,000,000.
            bool limited = p.MinValue != 0 || p.MaxValue != 0;
            Spin.Minimum = limited ? p.MinValue : -1000000000m;
            Spin.Maximum = limited ? Math.Max(p.MinValue, p.MaxValue) : 1000000000m;
            string mask = p.Mask.EditMask;
            Spin.DecimalPlaces = !p.IsFloatValue ? 0 : mask.Length > 1 && int.TryParse(mask.Substring(1), out int places) ? places : 2;
            Spin.Increment = p.Increment;
            base.ApplyProperties();
        }

        protected override void ShowValue(object value)
        {
            decimal d = value is IConvertible ? Convert.ToDecimal(value) : 0m;
            Spin.Value = Math.Min(Spin.Maximum, Math.Max(Spin.Minimum, d));
        }
    }

    /// <summary>A check box whose EditValue is Properties.ValueChecked or ValueUnchecked.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            Box.CheckedChanged += (s, e) =>
            {
                UserChanged(() => Box.Checked ? Properties.ValueChecked : Properties.ValueUnchecked);
                CheckedChanged?.Invoke(this, e);
            };
            Sync(ApplyProperties);
            EditValue = false;
        }
        protected override Control CreateInner() => new CheckBox();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();
        protected override Size DefaultSize => new Size(75, 20);
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)Repo;
        private CheckBox Box => (CheckBox)Inner;
        public event EventHandler CheckedChanged;
        public bool Checked { get => Box.Checked; set => EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; }
        public override string Text { get => Repo == null ? base.Text : Properties.Caption; set { if (Repo == null) base.Text = value; else Properties.Caption = value; } }

        protected override void ApplyProperties()
        {
            Box.Text = Properties.Caption;
            Box.AutoCheck = !Properties.ReadOnly;
            base.ApplyProperties();
        }
        protected override void ShowValue(object value) => Box.Checked = ValuesEqual(value, Properties.ValueChecked);
    }

    /// <summary>Shows an image given as EditValue (an Image or its bytes), sized by Properties.SizeMode.</summary>
    public class PictureEdit : BaseEdit
    {
        private Image _image;
        public PictureEdit()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
        }
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)Repo;
        public Image Image { get => _image; set => EditValue = value; }

        protected override void ShowValue(object value)
        {
            _image = value as Image ?? (value is byte[] bytes && bytes.Length > 0 ? new Bitmap(Image.FromStream(new MemoryStream(bytes))) : null);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = ClientRectangle;
            if (_image == null)
            {
                TextRenderer.DrawText(e.Graphics, Properties.NullText, Font, r, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                return;
            }
            Size s = _image.Size;
            double zoom = Math.Min((double)r.Width / s.Width, (double)r.Height / s.Height);
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: s = r.Size; break;
                case PictureSizeMode.Zoom: s = new Size((int)(s.Width * zoom), (int)(s.Height * zoom)); break;
                case PictureSizeMode.Squeeze: if (zoom < 1) s = new Size((int)(s.Width * zoom), (int)(s.Height * zoom)); break;
                case PictureSizeMode.StretchHorizontal: s.Width = r.Width; break;
                case PictureSizeMode.StretchVertical: s.Height = r.Height; break;
            }
            AppearanceObject.Cell(Properties.PictureAlignment, out int row, out int col);
            e.Graphics.DrawImage(_image, new Rectangle(r.X + col * (r.Width - s.Width) / 2, r.Y + row * (r.Height - s.Height) / 2, s.Width, s.Height));
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        public ProgressBarControl() { Sync(ApplyProperties); }
        protected override Control CreateInner() => new ProgressBar();
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)Repo;
        private ProgressBar Bar => (ProgressBar)Inner;
        public int Position { get => Bar.Value; set => EditValue = value; }

        protected override void ApplyProperties()
        {
            Bar.Minimum = Properties.Minimum;
            Bar.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
            base.ApplyProperties();
        }
        protected override void ShowValue(object value)
        {
            int v = value is IConvertible ? Convert.ToInt32(value) : 0;
            Bar.Value = Math.Min(Bar.Maximum, Math.Max(Bar.Minimum, v));
        }
    }

    public class XtraOpenFileDialog : Component
    {
        public string Filter { get; set; }
        public string Title { get; set; }
        public string InitialDirectory { get; set; }
        public bool Multiselect { get; set; }
        public bool SupportMultiDottedExtensions { get; set; }
        public string FileName { get; set; }

        public DialogResult ShowDialog(IWin32Window owner = null)
        {
            // SupportMultiDottedExtensions is kept but never passed to the OpenFileDialog, so
            // setting it has no effect here. Only FileName is copied back after the dialog closes,
            // not the full list of names picked under Multiselect.
            using (var dialog = new OpenFileDialog { Filter = Filter, Title = Title, InitialDirectory = InitialDirectory, Multiselect = Multiselect, FileName = FileName })
            {
                DialogResult result = dialog.ShowDialog(owner);
                FileName = dialog.FileName;
                return result;
            }
        }
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Shows the standard WinForms message box rather than DevExpress's own skinned one;
            // the text, caption, buttons and icon are passed through unchanged.
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public static class XtraInputBox
    {
        /// <summary>Asks for one line of text; Cancel gives an empty string.</summary>
        public static string Show(string prompt, string title, string defaultResponse)
        {
            using (var form = new XtraForm { Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(320, 100) })
            {
                var box = new TextBox { Text = defaultResponse, Bounds = new Rectangle(12, 34, 296, 20) };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(152, 66, 75, 25) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(233, 66, 75, 25) };
                form.Controls.AddRange(new Control[] { new Label { Text = prompt, Bounds = new Rectangle(12, 10, 296, 20) }, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? box.Text : string.Empty;
            }
        }
    }
}
