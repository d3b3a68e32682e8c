// Stands in for the DevExpress tab control and tabbed MDI manager: WinForms tab controls over pages and MDI child forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraTab
{
    public class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>
    /// XtraTabControl derives from the WinForms TabControl in this stub, which the DevExpress
    /// control does not, so it carries every TabControl member. Its Appearance and AppearancePage
    /// are only stored and never applied, unlike DevExpress, which paints the control with them.
    /// </summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public new Padding Padding { get; set; }
        public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>
    /// This is a plain WinForms TabPage here. Its Appearance is never applied, unlike the
    /// DevExpress page, which draws its header and client area with it.
    /// </summary>
    public class XtraTabPage : TabPage
    {
        public PageAppearance Appearance { get; } = new PageAppearance();
    }
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>The tab of one MDI child form.</summary>
    public class XtraMdiTabPage
    {
        private readonly XtraTabbedMdiManager _manager;
        private bool _visible = true;
        internal readonly TabPage Tab;
        internal XtraMdiTabPage(XtraTabbedMdiManager manager, Form child)
        {
            _manager = manager;
            MdiChild = child;
            Tab = new TabPage(child.Text) { Tag = this };
        }
        public Form MdiChild { get; }
        public string Text { get => MdiChild.Text; set => MdiChild.Text = value; }
        public bool PageVisible { get => _visible; set { _visible = value; _manager.ShowTabs(); } }
    }

    public class XtraMdiTabPageCollection : ReadOnlyCollection<XtraMdiTabPage>
    {
        internal XtraMdiTabPageCollection() : base(new List<XtraMdiTabPage>()) { }
        internal IList<XtraMdiTabPage> List => Items;
        public XtraMdiTabPage this[Form child] => this.FirstOrDefault(p => p.MdiChild == child);
    }

    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }
    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);

    /// <summary>Shows the MDI children of MdiParent filling its client area, one tab each in a strip above them.</summary>
    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        private Form _parent;
        private readonly Panel _strip = new Panel { Dock = DockStyle.Top, Height = 26, Visible = false };
        private readonly TabControl _tabs = new TabControl { Dock = DockStyle.Fill };
        private bool _syncing;

        public XtraTabbedMdiManager()
        {
            var close = new Button { Text = "x", Dock = DockStyle.Right, Width = 26, FlatStyle = FlatStyle.Flat };
            close.Click += (s, e) => SelectedPage?.MdiChild.Close();
            _tabs.SelectedIndexChanged += (s, e) => { if (!_syncing) Activate(SelectedPage); };
            _strip.Controls.Add(_tabs);
            _strip.Controls.Add(close);
        }
        public XtraTabbedMdiManager(IContainer container) : this() { container?.Add(this); }

        public XtraMdiTabPageCollection Pages { get; } = new XtraMdiTabPageCollection();
        /// <summary>
        /// These are stored but never applied to the tab strip in this stub, unlike DevExpress,
        /// which paints the MDI tabs with them.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public PageAppearance AppearancePage { get; } = new PageAppearance();
        public event MdiTabPageEventHandler PageAdded;
        public event MdiTabPageEventHandler PageRemoved;
        public event EventHandler SelectedPageChanged;

        public XtraMdiTabPage SelectedPage
        {
            get => _tabs.SelectedTab?.Tag as XtraMdiTabPage;
            set
            {
                if (value == null) return;
                _syncing = true;
                _tabs.SelectedTab = value.Tab;
                _syncing = false;
                Activate(value);
            }
        }

        public Form MdiParent
        {
            get => _parent;
            set
            {
                _parent = value;
                if (value == null) return;
                value.Controls.Add(_strip);
                value.ControlAdded += (s, e) => { if (e.Control is MdiClient client) Watch(client); };
                foreach (var client in value.Controls.OfType<MdiClient>()) Watch(client);
                value.MdiChildActivate += (s, e) => ShowTabs();
            }
        }

        private void Watch(MdiClient client)
        {
            client.ControlAdded += (s, e) =>
            {
                if (!(e.Control is Form child) || Pages[child] != null) return;
                var page = new XtraMdiTabPage(this, child);
                child.FormBorderStyle = FormBorderStyle.None;
                child.Dock = DockStyle.Fill;
                child.TextChanged += (o, a) => page.Tab.Text = child.Text;
                Pages.List.Add(page);
                ShowTabs();
                PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
            };
            client.ControlRemoved += (s, e) =>
            {
                var page = e.Control is Form child ? Pages[child] : null;
                if (page == null) return;
                Pages.List.Remove(page);
                ShowTabs();
                PageRemoved?.Invoke(this, new MdiTabPageEventArgs(page));
            };
        }

        private void Activate(XtraMdiTabPage page)
        {
            if (page == null) return;
            page.MdiChild.BringToFront();
            page.MdiChild.Activate();
            SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Lays the visible pages out as tabs, the active child's tab selected.</summary>
        internal void ShowTabs()
        {
            _syncing = true;
            var visible = Pages.Where(p => p.PageVisible).Select(p => p.Tab).ToList();
            foreach (var tab in _tabs.TabPages.Cast<TabPage>().Except(visible).ToList()) _tabs.TabPages.Remove(tab);
            foreach (var tab in visible.Where(t => !_tabs.TabPages.Contains(t))) _tabs.TabPages.Add(tab);
            var active = _parent?.ActiveMdiChild == null ? null : Pages[_parent.ActiveMdiChild];
            if (active != null && active.PageVisible) _tabs.SelectedTab = active.Tab;
            _strip.Visible = visible.Count > 0;
            _strip.BringToFront();
            _syncing = false;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
