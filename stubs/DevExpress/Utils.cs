// Stands in for the DevExpress utility types: appearances, image collections, tooltips, look and feel, splash screen.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum GroupStyle { Default, Title, Light, Card }
    public enum ToolTipAnchor { Default, Object, Cursor }
    public enum ImageLayoutMode { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical, Squeeze }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private readonly AppearanceObject _owner;
        private HorzAlignment _h;
        internal TextOptions(AppearanceObject owner) { _owner = owner; }
        public HorzAlignment HAlignment { get => _h; set { _h = value; _owner.OnChanged(); } }
    }

    /// <summary>Colours and font of a control part; controls apply what is set when it changes.</summary>
    public class AppearanceObject
    {
        private Font _font;
        private Color _fore, _back;
        public AppearanceObject() { TextOptions = new TextOptions(this); }
        public event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public Font Font { get => _font ?? Control.DefaultFont; set { _font = value; OnChanged(); } }
        internal Font FontOrNull => _font;
        public Color ForeColor { get => _fore; set { _fore = value; OnChanged(); } }
        public Color BackColor { get => _back; set { _back = value; OnChanged(); } }
        public LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }

        internal void ApplyTo(Control c)
        {
            if (_font != null) c.Font = _font;
            if (!_fore.IsEmpty) c.ForeColor = _fore;
            if (!_back.IsEmpty) try { c.BackColor = _back; } catch (ArgumentException) { }
        }

        /// <summary>Row and column (0 near, 1 centre, 2 far) of a content alignment.</summary>
        internal static void Cell(ContentAlignment alignment, out int row, out int col)
        {
            int a = (int)alignment;
            row = a < 16 ? 0 : a < 256 ? 1 : 2;
            col = (a >> (row * 4)) / 2;
        }

        internal static ContentAlignment Align(HorzAlignment h, ContentAlignment near) =>
            h == HorzAlignment.Center ? (ContentAlignment)((int)near << 1) : h == HorzAlignment.Far ? (ContentAlignment)((int)near << 2) : near;
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Normal, hovered, pressed and disabled appearances of one element.</summary>
    public class StateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
    }

    public class SuperToolTipSetupArgs
    {
        public ToolTipItem Title { get; } = new ToolTipItem();
        public ToolTipItem Contents { get; } = new ToolTipItem();
    }

    public class SuperToolTip
    {
        public string Title { get; private set; }
        public string Text { get; private set; }
        /// <summary>
        /// Only the title and contents text are kept. The ToolTipItem images are dropped, whereas
        /// the DevExpress SuperToolTip builds items that show them.
        /// </summary>
        public void Setup(SuperToolTipSetupArgs args) { Title = args.Title.Text; Text = args.Contents.Text; }
    }

    /// <summary>The images of an ImageCollection, by index and by key.</summary>
    public class ImageCollectionImages : IEnumerable<Image>
    {
        private readonly List<Image> _images = new List<Image>();
        private readonly List<string> _keys = new List<string>();
        private readonly ImageCollection _owner;
        internal ImageCollectionImages(ImageCollection owner) { _owner = owner; }
        public int Count => _images.Count;
        public Image this[int index] => index >= 0 && index < _images.Count ? _images[index] : null;
        public Image this[string key] { get { int i = _keys.IndexOf(key); return i < 0 ? null : _images[i]; } }
        public IList<string> Keys => _keys.AsReadOnly();
        public void Add(Image image, string key = "") { _images.Add(image); _keys.Add(key ?? ""); }
        public void Clear() { _images.Clear(); _keys.Clear(); }
        public void SetKeyName(int index, string key)
        {
            while (_images.Count <= index) Add(_owner.Blank());
            _keys[index] = key;
        }
        public IEnumerator<Image> GetEnumerator() => _images.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new ImageCollectionImages(this); }
        public ImageCollection(IContainer container) : this() { container?.Add(this); }
        public ImageCollectionImages Images { get; }
        public Size ImageSize { get; set; } = new Size(16, 16);
        internal Image Blank() => Blank(ImageSize);

        /// <summary>Blank placeholder art: a plain light grey square with a darker edge, opaque, so that it shows where to click.</summary>
        internal static Image Blank(Size size)
        {
            var image = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.LightGray);
                g.DrawRectangle(Pens.Gray, 0, 0, size.Width - 1, size.Height - 1);
            }
            return image;
        }

        /// <summary>The stored images, as the designer's resource holds them.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get => new ImageCollectionStreamer(Images.Count, ImageSize);
            // Reading the resource gives one blank square of the stored size per stored image,
            // whereas DevExpress restores the actual pictures, so forms show placeholders instead
            // of their icons.
            set
            {
                Images.Clear();
                if (value == null) return;
                for (int i = 0; i < value.Count; i++) Images.Add(Blank(value.Size));
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Resource form of an image collection: "count;WxH", read back as that many blank images.</summary>
    [Serializable, TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(int count, Size size) { Count = count; Size = size; }
        public int Count { get; }
        public Size Size { get; }
        public override string ToString() => Count + ";" + Size.Width + "x" + Size.Height;
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string);
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string[] parts = ((string)value).Split(';', 'x');
            int n(int i) => int.Parse(parts[i], CultureInfo.InvariantCulture);
            return new ImageCollectionStreamer(n(0), new Size(n(1), n(2)));
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public DXMenuItem(string caption, EventHandler click = null) { Caption = caption; Click = click; }
        public string Caption { get; set; }
        /// <summary>
        /// Click is a delegate fixed at construction here, not an event as on the DevExpress
        /// DXMenuItem, so handlers cannot be added later with +=.
        /// </summary>
        public EventHandler Click { get; }
    }

    public class DXPopupMenu
    {
        public List<DXMenuItem> Items { get; } = new List<DXMenuItem>();
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>The program-wide skin; changing it raises StyleChanged.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; private set; } = "Basic";
        public string ActiveSkinName => SkinName;
        public event EventHandler StyleChanged;

        public void SetSkinStyle(string skinName)
        {
            if (string.IsNullOrEmpty(skinName) || skinName == SkinName) return;
            SkinName = skinName;
            StyleChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public static class SplashScreenManager
    {
        /// <summary>No start-up image is ever shown here, so there is nothing to hide.</summary>
        public static void HideImage() { }
    }
}
