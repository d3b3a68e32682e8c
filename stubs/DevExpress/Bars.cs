// Stands in for the DevExpress bars: bar managers, bars, bar items and popup menus, shown as WinForms tool strips and menus.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }
    public enum BarAutoPopupMode { Default, All, OnlyMenus, None }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemImageOptions
    {
        private readonly BarItem _owner;
        private Image _image, _large;
        internal BarItemImageOptions(BarItem owner) { _owner = owner; }
        public Image Image { get => _image; set { _image = value; _owner.Update(); } }
        public Image LargeImage { get => _large; set { _large = value; _owner.Update(); } }
    }

    /// <summary>A command; each of its links shows it in a bar or menu.</summary>
    public class BarItem : Component
    {
        private string _caption = "";
        private bool _enabled = true;
        private BarItemVisibility _visibility;
        internal readonly List<BarItemLink> Links = new List<BarItemLink>();
        public BarItem() { ImageOptions = new BarItemImageOptions(this); }
        public string Caption { get => _caption; set { _caption = value ?? ""; Update(); } }
        public bool Enabled { get => _enabled; set { _enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => _visibility; set { _visibility = value; Update(); } }
        public BarItemImageOptions ImageOptions { get; }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public BarManager Manager { get; set; }
        public bool AllowRightClickInMenu { get; set; } = true;
        public event ItemClickEventHandler ItemClick;
        internal void Update() { foreach (var link in Links) link.Sync(); }

        /// <summary>Acts as a click of the item: raises ItemClick when the item is enabled.</summary>
        public void PerformClick() => PerformClick(Links.FirstOrDefault());
        internal void PerformClick(BarItemLink link)
        {
            if (Enabled) ItemClick?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this, link));
        }
    }

    public class BarButtonItem : BarItem { }
    public class BarStaticItem : BarItem { }

    public class BarSubItem : BarItem
    {
        public BarSubItem() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        internal BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
    }

    /// <summary>Lists the skins under "Theme Skins" and "Bonus Skins"; choosing one sets the program's look and feel.</summary>
    public class SkinBarSubItem : BarSubItem
    {
        private static readonly string[] ThemeSkins = { "Basic", "The Bezier", "Office 2019 Colorful", "Office 2016 Colorful", "Office 2013", "Visual Studio 2013 Blue", "Seven Classic", "DevExpress Style", "DevExpress Dark Style", "Metropolis", "Valentine", "High Contrast" };
        private static readonly string[] BonusSkins = { "Coffee", "Liquid Sky", "London Liquid Sky", "Glass Oceans", "Stardust", "McSkin", "Summer 2008", "Pumpkin", "Springtime", "Foggy", "Darkroom", "Blueprint", "Whiteprint", "Dark Contrast" };

        public SkinBarSubItem()
        {
            Caption = "Skins";
            AddGroup("Theme Skins", ThemeSkins);
            AddGroup("Bonus Skins", BonusSkins);
        }

        private void AddGroup(string caption, string[] skins)
        {
            var group = new BarSubItem { Caption = caption };
            foreach (string skin in skins)
            {
                var item = new BarButtonItem { Caption = skin, Tag = skin };
                item.ItemClick += (s, e) => UserLookAndFeel.Default.SetSkinStyle((string)e.Item.Tag);
                group.AddItem(item);
            }
            AddItem(group);
        }
    }

    /// <summary>One appearance of a bar item in a bar or menu, shown by a tool strip item.</summary>
    public class BarItemLink
    {
        private string _caption;
        private bool _visible = true;
        private ToolStripItem _tool;
        private bool _inMenu;
        internal BarItemLink(BarItem item) { Item = item; item.Links.Add(this); }
        public BarItem Item { get; }
        public string Caption { get => _caption ?? Item.Caption; set { _caption = value; Sync(); } }
        public bool Visible { get => _visible; set { _visible = value; Sync(); } }
        public bool BeginGroup { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }

        internal ToolStripItem Tool(bool inMenu)
        {
            if (_tool != null) return _tool;
            _inMenu = inMenu;
            if (Item is BarSubItem sub)
            {
                var drop = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
                foreach (var link in sub.ItemLinks) drop.DropDownItems.Add(link.Tool(true));
                _tool = drop;
            }
            else
            {
                _tool = inMenu ? new ToolStripMenuItem() : Item is BarStaticItem ? new ToolStripLabel() : (ToolStripItem)new ToolStripButton();
                _tool.Click += (s, e) => Item.PerformClick(this);
            }
            Sync();
            return _tool;
        }

        internal void Sync()
        {
            if (_tool == null) return;
            _tool.Text = Caption;
            _tool.Image = Item.ImageOptions.Image;
            _tool.Enabled = Item.Enabled;
            _tool.Visible = Visible && Item.Visibility != BarItemVisibility.Never;
            _tool.DisplayStyle = PaintStyle == BarItemPaintStyle.Caption || _tool.Image == null ? ToolStripItemDisplayStyle.Text
                : PaintStyle == BarItemPaintStyle.Standard && !_inMenu ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.ImageAndText;
        }
    }

    public class BarSubItemLink : BarItemLink
    {
        internal BarSubItemLink(BarSubItem item) : base(item) { }
        public new BarSubItem Item => (BarSubItem)base.Item;
    }

    public class BarItemLinkCollection : ReadOnlyCollection<BarItemLink>
    {
        public BarItemLinkCollection() : base(new List<BarItemLink>()) { }
        internal BarItemLink Add(BarItem item)
        {
            BarItemLink link = item is BarSubItem sub ? new BarSubItemLink(sub) : new BarItemLink(item);
            Items.Add(link);
            return link;
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool mostRecentlyUsed, bool visible, int width,
            Image glyph = null, BarItemPaintStyle paintStyle = BarItemPaintStyle.Standard)
        {
            UserDefine = userDefine; Item = item; Caption = caption; BeginGroup = beginGroup; Visible = visible; PaintStyle = paintStyle;
        }
        public BarLinkUserDefines UserDefine { get; }
        public BarItem Item { get; }
        public string Caption { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; } = true;
        public BarItemPaintStyle PaintStyle { get; }
    }

    /// <summary>The designer's list of links; each entry adds a link to its owner.</summary>
    public class LinksInfo : Collection<LinkPersistInfo>
    {
        private readonly BarItemLinkCollection _links;
        internal LinksInfo(BarItemLinkCollection links) { _links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var info in infos) Add(info); }
        protected override void InsertItem(int index, LinkPersistInfo info)
        {
            base.InsertItem(index, info);
            BarItemLink link = _links.Add(info.Item);
            link.BeginGroup = info.BeginGroup;
            link.PaintStyle = info.PaintStyle;
            link.Visible = info.Visible;
            if ((info.UserDefine & BarLinkUserDefines.Caption) != 0) link.Caption = info.Caption;
        }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public BarAutoPopupMode AutoPopupMode { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A bar, shown as a tool strip in its manager's dock control on the bar's side.</summary>
    public class Bar
    {
        public Bar() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; internal set; }
        public ToolStrip Strip { get; private set; }

        internal void Show()
        {
            if (Strip != null || Manager?.Form == null) return;
            Strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Fill, CanOverflow = true, Text = Text };
            foreach (var link in ItemLinks)
            {
                if (link.BeginGroup) Strip.Items.Add(new ToolStripSeparator());
                Strip.Items.Add(link.Tool(false));
            }
            foreach (var link in ItemLinks) link.Sync();
            var side = (System.Windows.Forms.DockStyle)Enum.Parse(typeof(System.Windows.Forms.DockStyle), DockStyle == BarDockStyle.Standalone || DockStyle == BarDockStyle.None ? "Top" : DockStyle.ToString());
            Control host = Manager.DockControls.FirstOrDefault(d => d.Dock == side);
            if (host == null) { Strip.Dock = side; Manager.Form.Controls.Add(Strip); return; }
            host.Controls.Add(Strip);
            if (side == System.Windows.Forms.DockStyle.Top || side == System.Windows.Forms.DockStyle.Bottom) host.Height = Strip.PreferredSize.Height;
            else host.Width = Strip.PreferredSize.Width;
        }
    }

    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class BarManagerOptionsLayout
    {
        public bool AllowAddNewItems { get; set; } = true;
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager _manager;
        internal BarItems(BarManager manager) { _manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); item.Manager = _manager; }
    }

    public class Bars : Collection<Bar>
    {
        private readonly BarManager _manager;
        internal Bars(BarManager manager) { _manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar bar) { base.InsertItem(index, bar); bar.Manager = _manager; }
    }

    public class BarDockControls : Collection<BarDockControl> { }

    /// <summary>Owns the bar items and shows its bars on Form once initialised.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        public BarManager() { Items = new BarItems(this); Bars = new Bars(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Control Form { get; set; }
        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; } = new BarDockControls();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowItemAnimatedHighlighting { get; set; } = true;
        public bool AllowMoveBarOnToolbar { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public Font DockWindowTabFont { get; set; }
        public BarManagerOptionsLayout OptionsLayout { get; } = new BarManagerOptionsLayout();
        public void BeginInit() { }
        public void EndInit() { foreach (var bar in Bars) bar.Show(); }
    }

    /// <summary>A context menu of bar item links.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        private ContextMenuStrip _menu;
        public PopupMenu() { LinksPersistInfo = new LinksInfo(ItemLinks); }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public LinksInfo LinksPersistInfo { get; }

        public void ShowPopup(Point screenPoint)
        {
            if (_menu == null)
            {
                _menu = new ContextMenuStrip();
                foreach (var link in ItemLinks)
                {
                    if (link.BeginGroup) _menu.Items.Add(new ToolStripSeparator());
                    _menu.Items.Add(link.Tool(true));
                }
            }
            foreach (var link in ItemLinks) link.Sync();
            _menu.Show(screenPoint);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
