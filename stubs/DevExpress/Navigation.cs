// Stands in for the DevExpress accordion (side menu) and gallery: panels of WinForms buttons and check boxes.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public enum ElementStyle { Group, Item }
    public enum ExpandElementMode { Default, Single, Multiple }
    public enum ScrollBarMode { Default, Auto, Hidden, Fluent, Touch }

    public class ElementClickEventArgs : EventArgs
    {
        public ElementClickEventArgs(AccordionControlElement element) { Element = element; }
        public AccordionControlElement Element { get; }
        public bool Handled { get; set; }
    }
    public delegate void ElementClickEventHandler(object sender, ElementClickEventArgs e);

    public class AccordionElementImageOptions
    {
        public Image Image { get; set; }
        public ImageLayoutMode ImageLayoutMode { get; set; }
    }

    public class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        private readonly Func<AccordionControl> _owner;
        internal AccordionControlElementCollection(Func<AccordionControl> owner) { _owner = owner; }
        public void AddRange(AccordionControlElement[] elements) { foreach (var e in elements) Add(e); }
        protected override void InsertItem(int index, AccordionControlElement element)
        {
            base.InsertItem(index, element);
            element.Parent = this;
            _owner()?.Rebuild();
        }
        protected override void RemoveItem(int index) { base.RemoveItem(index); _owner()?.Rebuild(); }
        protected override void ClearItems() { base.ClearItems(); _owner()?.Rebuild(); }
        internal AccordionControl Owner => _owner();
    }

    /// <summary>A group header (Style Group) or an item button (Style Item) of the accordion.</summary>
    public class AccordionControlElement : Component
    {
        private string _text = "";
        private bool _expanded, _visible = true;
        private SuperToolTip _superTip;
        public AccordionControlElement() { Elements = new AccordionControlElementCollection(() => Owner); }
        public AccordionControlElement(ElementStyle style) : this() { Style = style; }
        internal AccordionControlElementCollection Parent { get; set; }
        internal AccordionControl Owner => Parent?.Owner;
        public AccordionControlElementCollection Elements { get; }
        public string Text { get => _text; set { _text = value ?? ""; Owner?.Rebuild(); } }
        public object Tag { get; set; }
        public string Name { get; set; }
        public ElementStyle Style { get; set; }
        public int HeaderIndent { get; set; } = -1;
        public AccordionElementImageOptions ImageOptions { get; } = new AccordionElementImageOptions();
        public StateAppearances Appearance { get; } = new StateAppearances();
        public SuperToolTip SuperTip { get => _superTip; set { _superTip = value; Owner?.Rebuild(); } }
        public bool Expanded { get => _expanded; set { _expanded = value; Owner?.Rebuild(); } }
        public bool Visible { get => _visible; set { _visible = value; Owner?.Rebuild(); } }
        public event EventHandler Click;
        internal SimpleButton Button;
        internal void OnClick() => Click?.Invoke(this, EventArgs.Empty);
    }

    public class AccordionControlAppearances
    {
        public StateAppearances Group { get; } = new StateAppearances();
        public StateAppearances Item { get; } = new StateAppearances();
    }

    /// <summary>A column of group headers, each followed by its item buttons while expanded.</summary>
    public class AccordionControl : Panel, ISupportInitialize
    {
        private readonly ToolTip _toolTip = new ToolTip();
        private ScrollBarMode _scrollBarMode;

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(() => this);
            BackColor = SystemColors.Window;
        }
        public AccordionControlElementCollection Elements { get; }
        public AccordionControlAppearances Appearance { get; } = new AccordionControlAppearances();
        public bool AllowItemSelection { get; set; }
        public bool ExpandGroupOnHeaderClick { get; set; } = true;
        /// <summary>
        /// AllowItemSelection and the two expand-button flags are stored but never read, so headers
        /// show no expand button here. DevExpress draws one on each group header by default.
        /// </summary>
        public bool ShowGroupExpandButtons { get; set; } = true;
        public bool ShowItemExpandButtons { get; set; } = true;
        public ExpandElementMode ExpandElementMode { get; set; }
        public ScrollBarMode ScrollBarMode { get => _scrollBarMode; set { _scrollBarMode = value; AutoScroll = value != ScrollBarMode.Hidden; } }
        public event ElementClickEventHandler ElementClick;

        public void CollapseAll() { foreach (var e in Elements) e.Expanded = false; }

        /// <summary>
        /// Only top-level elements and their direct children get buttons. Elements nested deeper
        /// stay in their collections but are never shown, whereas DevExpress displays any depth of
        /// nesting.
        /// </summary>
        internal void Rebuild()
        {
            SuspendLayout();
            var shown = new System.Collections.Generic.HashSet<Control>();
            int y = 0;
            foreach (var group in Elements)
            {
                y += Place(group, y, 0, true, shown);
                foreach (var item in group.Elements) y += Place(item, y, 24, group.Visible && (group.Expanded || group.Style == ElementStyle.Item), shown);
            }
            foreach (Control c in Controls.Cast<Control>().Where(c => !shown.Contains(c)).ToList()) c.Dispose();
            ResumeLayout();
        }

        /// <summary>Shows an element's button at y; buttons stay while their elements stay, hidden when collapsed.</summary>
        private int Place(AccordionControlElement element, int y, int indent, bool visible, System.Collections.Generic.HashSet<Control> shown)
        {
            bool group = element.Style == ElementStyle.Group;
            SimpleButton button = element.Button;
            if (button == null)
            {
                element.Button = button = new SimpleButton
                {
                    TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText,
                    FlatStyle = FlatStyle.Flat, AllowFocus = false, Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right
                };
                button.FlatAppearance.BorderSize = 0;
                button.Click += (s, e) => OnElementClick(element);
                button.Disposed += (s, e) => element.Button = null;
                Controls.Add(button);
            }
            shown.Add(button);
            button.Text = element.Text;
            button.Image = element.ImageOptions.Image;
            button.Padding = new Padding(Math.Max(0, element.HeaderIndent) + indent, 0, 0, 0);
            // Only the Normal appearance's font is used. The hovered and pressed appearances,
            // which DevExpress applies as the pointer moves over or presses an element, have no
            // effect here, and SuperTip appears as a plain two-line tooltip.
            button.Font = element.Appearance.Normal.FontOrNull ?? (group ? Appearance.Group.Normal.FontOrNull : Appearance.Item.Normal.FontOrNull) ?? Font;
            button.Bounds = new Rectangle(0, y, ClientSize.Width, group ? 40 : 28);
            visible &= element.Visible;
            button.Visible = visible;
            _toolTip.SetToolTip(button, element.SuperTip == null ? null : element.SuperTip.Title + Environment.NewLine + element.SuperTip.Text);
            return visible ? button.Height : 0;
        }

        private void OnElementClick(AccordionControlElement element)
        {
            var args = new ElementClickEventArgs(element);
            ElementClick?.Invoke(this, args);
            if (args.Handled) return;
            element.OnClick();
            if (element.Style != ElementStyle.Group || !ExpandGroupOnHeaderClick) return;
            bool expand = !element.Expanded;
            if (expand && ExpandElementMode == ExpandElementMode.Single) foreach (var other in Elements.Where(e => e != element)) other.Expanded = false;
            element.Expanded = expand;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public enum ItemCheckMode { None, SingleCheck, Multiple, SingleRadio, SingleCheckInGroup, SingleRadioInGroup }
}

namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>A checkable image item; its Caption shows as the tooltip.</summary>
    public class GalleryItem
    {
        private bool _checked;
        internal GalleryControlGallery Gallery;
        internal CheckBox Box;
        public string Caption { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
        public bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value) return;
                _checked = value;
                if (value && Gallery != null && Gallery.ItemCheckMode != ItemCheckMode.Multiple)
                    foreach (var other in Gallery.Items.Where(i => i != this)) other.Checked = false;
                if (Box != null) Box.Checked = value;
            }
        }
    }

    public class GalleryItemCollection : Collection<GalleryItem>
    {
        internal GalleryControlGallery Gallery;
        public void AddRange(GalleryItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, GalleryItem item)
        {
            base.InsertItem(index, item);
            item.Gallery = Gallery;
            Gallery?.Owner?.ShowItems();
        }
        protected override void ClearItems() { base.ClearItems(); Gallery?.Owner?.ShowItems(); }
    }

    public class GalleryItemGroup
    {
        public string Caption { get; set; }
        public GalleryItemCollection Items { get; } = new GalleryItemCollection();
    }

    public class GalleryItemGroupCollection : Collection<GalleryItemGroup>
    {
        internal GalleryControlGallery Gallery;
        public void AddRange(GalleryItemGroup[] groups) { foreach (var g in groups) Add(g); }
        protected override void InsertItem(int index, GalleryItemGroup group)
        {
            base.InsertItem(index, group);
            group.Items.Gallery = Gallery;
            foreach (var item in group.Items) item.Gallery = Gallery;
        }
    }

    public class GalleryControlGallery
    {
        internal readonly GalleryControl Owner;
        internal GalleryControlGallery(GalleryControl owner) { Owner = owner; Groups.Gallery = this; }
        public GalleryItemGroupCollection Groups { get; } = new GalleryItemGroupCollection();
        public Size ImageSize { get; set; } = new Size(32, 32);
        public Size ItemSize { get; set; } = new Size(32, 32);
        public ItemCheckMode ItemCheckMode { get; set; }
        /// <summary>
        /// ShowGroupCaption and ImageSize are stored but unused. ShowItems places every group's
        /// items in one flow with no captions, whereas DevExpress draws each group's caption above
        /// its items when ShowGroupCaption is true.
        /// </summary>
        public bool ShowGroupCaption { get; set; } = true;
        internal System.Collections.Generic.IEnumerable<GalleryItem> Items => Groups.SelectMany(g => g.Items);
        public GalleryItem GetCheckedItem() => Items.FirstOrDefault(i => i.Checked);
    }

    public class GalleryControlClient : FlowLayoutPanel
    {
        private GalleryControl _gallery;
        public GalleryControlClient() { AutoScroll = true; Dock = DockStyle.Fill; }
        public GalleryControl GalleryControl { get => _gallery; set { _gallery = value; if (value != null) value.Client = this; } }
    }

    /// <summary>Shows the gallery's items as image check buttons in its client panel.</summary>
    public class GalleryControl : Control, ISupportInitialize
    {
        private readonly ToolTip _toolTip = new ToolTip();
        internal GalleryControlClient Client;
        public GalleryControl() { Gallery = new GalleryControlGallery(this); }
        public GalleryControlGallery Gallery { get; }
        public int DesignGalleryGroupIndex { get; set; }
        public int DesignGalleryItemIndex { get; set; }

        internal void ShowItems()
        {
            if (Client == null) { Client = new GalleryControlClient(); Controls.Add(Client); }
            Client.SuspendLayout();
            foreach (Control c in Client.Controls.Cast<Control>().ToList()) c.Dispose();
            foreach (var item in Gallery.Items)
            {
                var box = new CheckBox
                {
                    Appearance = Appearance.Button, Image = item.Image, Checked = item.Checked, FlatStyle = FlatStyle.Flat,
                    Size = Gallery.ItemSize + new Size(8, 8), Margin = new Padding(2)
                };
                box.CheckedChanged += (s, e) => item.Checked = box.Checked;
                item.Box = box;
                _toolTip.SetToolTip(box, item.Caption);
                Client.Controls.Add(box);
            }
            Client.ResumeLayout();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
