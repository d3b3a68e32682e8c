/*
 * Hosts the application's tabbed MDI shell, made of a header with institute and user details, a
 * side menu filtered by role, a tab area for child forms and a status bar of utility buttons. On
 * Load it trims the skin picker, builds menu groups from database rows the current role may reach,
 * and fills the labels and the window title. A menu click, or the Form Manager reached through the
 * developer hot key, runs ClickAction. ClickAction checks a ticket status, brings forward an open
 * tab with the same form name and caption, or else creates the form by reflection from its
 * namespace and class name and shows it as an MDI child. The lock, unlock, logout, license and
 * update handlers share the header buttons, the background picture and the menu's expandable
 * state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTabbedMdi;
using School.DbContext;
using School.Libs.Updater;
using School.ViewModels;
using School.Utilities;
using School.Models;
using School.Views.App;
using School.Views.Sec;
using MenuForm = School.Utilities.MenuForm;
using Session = School.Utilities.Session;

namespace School
{
    [FormInfo(DisplayName = "Main Form", Assignable = false)]
    public class XtraFrmMain : XtraForm
    {
        // Declaring Objects
        private readonly Updater _updater;

        // Control Variables
        private bool _menuLastStateExpanded;
        /// <summary>
        /// Holds the last random draw (1 to 4) for which ClickAction showed a ticket error; it
        /// starts at 0, so the first error is always shown.
        /// </summary>
        private int _errorCounter;
        /// <summary>
        /// Ctrl with D, E and V opens the developer access dialog in OnMainKeyDown. Ctrl+M focuses
        /// the menu and Ctrl+L toggles it.
        /// </summary>
        private readonly Shortcuts _developerHotKey = new Shortcuts(new List<Keys>()
        {
            Keys.D, Keys.E, Keys.V
        }, Keys.Control);
        private readonly Shortcuts _menuHotKey = new Shortcuts(new List<Keys>()
        {
            Keys.M
        }, Keys.Control);
        private readonly Shortcuts _menuToggleHotKey = new Shortcuts(new List<Keys>()
        {
            Keys.L
        }, Keys.Control);

        private BarManager barManStatus;
        private XtraTabbedMdiManager xtraTabbedMdiManager;
        private PanelControl pnlHeader;
        private BarDockControl barDockControl3;
        private BarManager barManUser;
        private Bar barStatus;
        private Menu _menu;
        private PictureEdit picBackground;
        private LabelControl lblAppTitle;
        private LabelControl lblAppEdition;
        private PanelControl pnlUser;
        private LabelControl lblRoleName;
        private DropDownButton ddbUser;
        private PopupMenu popupUser;
        private BarButtonItem barBtnSecurity;
        private BarButtonItem barBtnLogout;
        private BarButtonItem barBtnLock;
        private LabelControl lblSchoolAddress;
        private LabelControl lblSchoolName;
        private PanelControl pnlAppTitle;
        private PanelControl pnlStoreInfo;
        private BarStaticItem barDeveloper;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarDockControl barDockControl4;
        private BarDockControl barDockControl1;
        private BarDockControl barDockControl2;
        private BarDockControl barDockControl5;
        private BarButtonItem btnUpdate;
        private BarStaticItem lblUpdate;
        private PictureEdit pictureEdit1;
        private BarButtonItem barBtnLicenseInfo;
        private BarStaticItem barStaticItem1;
        private BarButtonItem barBtnAbout;
        private BarStaticItem barStaticItem2;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private SkinBarSubItem skinBarLookAndFeel;
        private BarButtonItem btnDoctor;
        private IContainer components = null;

        // Main Form Constructor
        public XtraFrmMain()
        {
            InitializeComponent();
            _updater = new Updater(this);
            // InitializeComponent hides this button, so this line must run after it to show the
            // button to system administrators.
            btnDoctor.Visibility = Auth.IsSystemAdmin ? BarItemVisibility.Always : BarItemVisibility.Never;
            pnlStoreInfo.MakeHorizontalCenter(pnlHeader);
            // Each skin change is written to the config file right away, through
            // OnLookAndFeelChanged.
            UserLookAndFeel.Default.StyleChanged += OnLookAndFeelChanged;
            _menu.MenuItemClicked += OnMenuItemClicked;
            KeyDown += OnMainKeyDown;
            FormClosing += OnFormClosing;
            FormClosed += OnFormClosed;
            Load += OnLoad;
            // The form must see key presses before the focused child control does, or the hot keys
            // in OnMainKeyDown would not fire while an editor has focus.
            KeyPreview = true;
            // The dropdown's hovered and pressed text takes the role label's colour so the header
            // reads as one colour. OnLookAndFeelChanged repeats this because a new skin can change
            // that colour.
            ddbUser.AppearanceHovered.ForeColor = lblRoleName.ForeColor;
            ddbUser.AppearancePressed.ForeColor = lblRoleName.ForeColor;
        }

        private void OnLookAndFeelChanged(object sender, EventArgs e)
        {
            string skinName = UserLookAndFeel.Default.ActiveSkinName;
            // The file is rewritten with every connection value taken from the current Settings,
            // plus the new skin name. The saved file therefore matches the running settings and
            // not only the changed skin.
            Configuration cfg = new Configuration("Config.dll");
            cfg.SetValue("AppId", Settings.AppId);
            cfg.SetValue("ServerName", Settings.ConnectionString.Server);
            cfg.SetValue("Database", Settings.ConnectionString.Database);
            cfg.SetValue("UserId", Settings.ConnectionString.UserId);
            cfg.SetValue("Password", Settings.ConnectionString.Password);
            cfg.SetValue("LookAndFeel", skinName);
            cfg.SaveChanges();

            ddbUser.AppearanceHovered.ForeColor = lblRoleName.ForeColor;
            ddbUser.AppearancePressed.ForeColor = lblRoleName.ForeColor;
        }

        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close started by the user asks for confirmation. Closes started by the system
            // or by Application.Exit pass through without a prompt.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                bool exit = XtraMessageBox.Show(@"Are you sure you want to exit?", "SIMS",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                if (!exit) e.Cancel = true;
            }
        }
        private static void OnFormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the main form ends the whole application, including any other forms still
            // open.
            Application.Exit();
        }

        private void OnMainKeyDown(object sender, KeyEventArgs e)
        {
            if (_developerHotKey.Matches(e))
            {
                // The developer dialog opens only when the window is maximized and no child tab is
                // open. The menu is collapsed before the modal dialog is shown.
                if (WindowState != FormWindowState.Maximized) return;
                if (xtraTabbedMdiManager.Pages.Count > 0) return;
                _menu.Collapsed();
                XtraFrmDev frm = new XtraFrmDev();
                frm.AccessGranted += (s, evt) =>
                {
                    // The Form Manager opens only when the dialog reports that access was granted.
                    if (evt.Granted) ShowFormManager();
                };
                frm.ShowDialog();
            }
            else if (_menuHotKey.Matches(e))
            {
                _menu.Focus();
            }
            else if (_menuToggleHotKey.Matches(e))
            {
                if (_menu.IsCollapsed) _menu.Expanded();
                else _menu.Collapsed();
            }
        }

        private void ShowFormManager()
        {
            // This instance is used only to read its Name. The form that is shown is a new
            // instance that LoadView creates by reflection. The empty Parameter sends it down the
            // parameterless path.
            XtraFrmFormManager form = new XtraFrmFormManager();
            MenuForm menuForm = new MenuForm()
            {
                DisplayName = @"Form Manager",
                FormName = form.Name,
                Namespace = "School.Views.App",
                Parameter = ""
            };
            ClickAction(menuForm);
        }


        private void OnMenuItemClicked(object sender, MenuEventArgs e)
        {
            ClickAction(e.MenuForm);
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Each caption in this list is hidden wherever it appears: inside the "Theme Skins"
            // and "Bonus Skins" submenus, and as a top-level link of the skin picker.
            string[] bannedSkins = new[] { "DevExpress Dark Style", "DevExpress Style", "The Bezier", "Darkroom", "Dark Contrast", "High Contrast", "Metropolis", "Blueprint", "Whiteprint" };
            BarItemLinkCollection links = skinBarLookAndFeel.ItemLinks;
            for (int i = 0; i < links.Count; i++)
            {
                BarItemLink link = links[i];
                if (link.Caption == @"Theme Skins")
                {
                    BarSubItemLink sl = (BarSubItemLink)link;
                    for (int j = 0; j < sl.Item.ItemLinks.Count; j++)
                    {
                        BarItemLink item = sl.Item.ItemLinks[j];
                        if (bannedSkins.Any(s => s.Equals(item.Caption))) item.Visible = false;
                        // A skin with this caption is kept visible but shown under a different
                        // caption. This applies only inside "Theme Skins".
                        if (item.Caption.Equals("Valentine")) item.Caption = "Beauty";
                    }
                }
                if (link.Caption == @"Bonus Skins")
                {
                    BarSubItemLink sl = (BarSubItemLink)link;
                    for (int j = 0; j < sl.Item.ItemLinks.Count; j++)
                    {
                        BarItemLink item = sl.Item.ItemLinks[j];
                        if (bannedSkins.Any(s => s.Equals(item.Caption))) item.Visible = false;
                    }
                }

                if (bannedSkins.Any(s => s.Equals(link.Caption))) link.Visible = false;
            }
            if (Auth.SessionActive) SplashScreenManager.HideImage();
            Utils.LoadAppSettings();
            List<MenuGroup> menuGroups = GetMenus();
            // The designer sets Expandable to false. The menu starts collapsed and becomes
            // expandable only after its items are loaded.
            _menu.Collapsed();
            _menu.Expandable = true;
            _menu.LoadMenuItem(menuGroups);
            lblSchoolName.Text = Settings.InstituteName;
            lblSchoolAddress.Text = Settings.InstituteAddress;
            ddbUser.Text = Auth.Name;
            lblRoleName.Text = Auth.RoleName;

            // An empty or null session name gives " (No Session)". A name such as "Term A" gives "
            // (Term A)" after the version.
            string sessionSuffix = string.IsNullOrEmpty(Settings.SessionName) ? " (No Session)" : " (" + Settings.SessionName + ")";
            Assembly assembly = Assembly.GetExecutingAssembly();

            Text = "Selverix SIMS v" + assembly.GetName().Version + sessionSuffix;

            // The billing popup opens modally whenever five or fewer days are left. This includes
            // zero and negative values.
            if (Auth.LeftDay.ToInt32() <= 5)
            {
                XtraFrmBillingPopup frm = new XtraFrmBillingPopup();
                frm.ShowDialog();
            }
        }
        private void ClickAction(MenuForm menuForm)
        {
            // When the ticket status reports an error, a new draw from 1 to 4 decides what
            // happens. If the draw differs from the last shown one, the message appears, the draw
            // is stored, and nothing opens. If it matches, the click goes on after a five-second
            // pause. Example: last shown 3, new draw 3, so no message, Sleep(5000), then the form
            // opens.
            DbContext.TicketStatus status = Ticket.GetTicket();
            int current = new Random().Next(1, 5);
            if (status.IsError)
            {
                if (current != _errorCounter)
                {
                    MessageBox.Show(status.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _errorCounter = current;
                    return;
                }
            }
            if (status.IsError) Thread.Sleep(5000);
            AppForm appForm = new AppForm()
            {
                FormName = menuForm.FormName,
                Namespace = menuForm.Namespace,
                Parameter = menuForm.Parameter,
                DisplayName = menuForm.DisplayName
            };
            // An open tab for the same form and caption is selected instead of creating a second
            // instance.
            if (IsPageOpened(appForm)) return;
            // An empty or null parameter takes the parameterless path; any other value goes to the
            // form's one-argument constructor when it has one.
            Control control = !string.IsNullOrEmpty(appForm.Parameter) ? (Control)LoadView(appForm.FormName, appForm.Namespace, appForm.Parameter) : (Control)LoadView(appForm.FormName, appForm.Namespace);
            // The created object is shown only if its direct base type is named XtraForm and it is
            // a Form. Any other result returns without showing anything.
            if (control == null) return;
            Type baseClass = control.GetType().BaseType;
            if (baseClass == null) return;
            if (baseClass.Name != "XtraForm") return;
            if (!(control is Form frm)) return;
            frm.Text = appForm.DisplayName;
            // Setting MdiParent lets the tabbed MDI manager add a tab for the form. That fires
            // PageAdded, which hides the background picture.
            frm.MdiParent = this;
            frm.Show();
        }
        /// <summary>
        /// A match needs the same form Name, the same caption and a visible page. ClickAction sets
        /// the caption to the menu's display name, so two menu entries for one form with different
        /// display names open separate tabs.
        /// </summary>
        private bool IsPageOpened(AppForm appForm)
        {
            foreach (XtraMdiTabPage page in xtraTabbedMdiManager.Pages)
            {
                string pFormName = page.MdiChild.Name;
                string pDisplayName = page.MdiChild.Text;
                if (appForm.FormName.Equals(pFormName) && appForm.DisplayName.Equals(pDisplayName) && page.PageVisible)
                {
                    xtraTabbedMdiManager.SelectedPage = page;
                    return true;
                }
            }

            return false;
        }

        private object LoadView(string formName, string nameSpace, params object[] paramArray)
        {
            string classFullName = nameSpace + "." + formName;
            // The name is not assembly-qualified, so Type.GetType looks only in this assembly and
            // the core library. A missing type shows an error and returns null.
            Type formType = Type.GetType(classFullName);
            if (formType == null)
            {
                MsgBox.Error(@"Application form error!");
                return null;
            }
            // A type with no parameterless constructor is treated as needing the menu's parameter;
            // such a type opened with an empty parameter is refused with a message instead of
            // failing inside Activator. A type that also has a one-string constructor takes a given
            // parameter through it.
            bool hasParameter = formType.GetConstructor(Type.EmptyTypes) == null || paramArray.Length > 0 && formType.GetConstructor(new[] { typeof(string) }) != null;
            // Example: a type whose only constructor takes a string, opened with no parameter,
            // makes hasParameter true with an empty array. It is refused here instead of reaching
            // Activator.
            if (hasParameter && paramArray.Length == 0)
            {
                MsgBox.Error(@"Parameter not present");
                return null;
            }
            // With parameters, Activator picks the constructor that matches the argument types.
            // ClickAction passes the menu parameter as one string.
            return hasParameter ? Activator.CreateInstance(formType, paramArray) : Activator.CreateInstance(formType);
        }


        /// <summary>
        /// Builds the menu groups the side menu shows. With no menu rows, an empty list is returned
        /// before any role lookup. A group is added only if at least one of its items is included,
        /// and groups keep the order in which they first appear in the source rows.
        /// </summary>
        private List<MenuGroup> GetMenus()
        {
            var groups = new List<MenuGroup>();
            List<MenuGroupViewModel> allItems = DbContext.Menu.GetMenuGroupItems();
            if (allItems.Count == 0) return groups;
            List<UserRolePrivilegeModel> roleAccess = DbContext.Sec.Users.GetRoleAccess(Auth.RoleId);
            // Non-admins see only groups named in their role's privileges. System administrators
            // are switched below to every group present in the menu rows.
            List<string> menuGroupNames = roleAccess.GroupBy(x => x.MenuGroupName).Select(x => x.Key).ToList();
            if (Auth.IsSystemAdmin)
            {
                menuGroupNames = allItems.GroupBy(x => x.MenuGroupName).Select(x => x.Key).ToList();
            }
            foreach (string groupName in menuGroupNames)
            {
                List<MenuForm> menuForms = new List<MenuForm>();
                IEnumerable<MenuGroupViewModel> menuItems = allItems.Where(x => x.MenuGroupName.Equals(groupName));
                bool hasAccess = false;
                foreach (MenuGroupViewModel menuItem in menuItems)
                {
                    // An item is included when the role holds the same MenuGroupId and MenuId
                    // pair. System administrators get every item regardless.
                    bool found = roleAccess.Any(x => x.MenuGroupId == menuItem.MenuGroupId && x.MenuId == menuItem.MenuId);
                    if (found)
                    {
                        MenuForm menuForm = new MenuForm
                        {
                            DisplayName = menuItem.MenuName,
                            FormName = menuItem.FormName,
                            Namespace = menuItem.Namespace,
                            Parameter = menuItem.Parameter
                        };
                        menuForms.Add(menuForm);
                        hasAccess = true;
                    }
                    else if (Auth.IsSystemAdmin)
                    {
                        MenuForm menuForm = new MenuForm
                        {
                            DisplayName = menuItem.MenuName,
                            FormName = menuItem.FormName,
                            Namespace = menuItem.Namespace,
                            Parameter = menuItem.Parameter
                        };
                        menuForms.Add(menuForm);
                        hasAccess = true;
                    }
                }

                if (hasAccess)
                {
                    // The group icon comes from the first menu row of that group.
                    string imageName = allItems.First(x => x.MenuGroupName.Equals(groupName)).ImageName;
                    MenuGroup menuGroup = new MenuGroup
                    {
                        GroupName = groupName,
                        ImageName = imageName,
                        MenuForms = menuForms
                    };
                    groups.Add(menuGroup);
                }
            }
            return groups;
        }

        private void xtraTabbedMdiManager_PageAdded(object sender, MdiTabPageEventArgs e)
        {
            // The background picture stays hidden while at least one tab is open.
            if (picBackground.Visible) picBackground.Visible = false;
        }

        private void xtraTabbedMdiManager_PageRemoved(object sender, MdiTabPageEventArgs e)
        {
            // The picture reappears only when the last tab is closed.
            if (xtraTabbedMdiManager.Pages.Count == 0) picBackground.Visible = true;
        }

        private void barBtnLogout_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The session ends before Application.Restart, so the restarted process starts without
            // the current login.
            Session.End();
            Application.Restart();
        }

        private void barBtnLock_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The button caption doubles as the lock state: "Lock" means unlocked. Locking shows
            // the background over the tabs, disables the security and logout buttons, remembers
            // whether the menu was expanded, and collapses it and makes it non-expandable.
            if (barBtnLock.Caption.Equals(@"Lock"))
            {
                barBtnLock.Caption = @"Unlock";
                picBackground.Visible = true;
                barBtnSecurity.Enabled = false;
                barBtnLogout.Enabled = false;
                _menu.Expandable = false;
                _menuLastStateExpanded = !_menu.IsCollapsed;
                if (!_menu.IsCollapsed) _menu.Collapsed();
                return;
            }

            // Unlocking happens only in the UnlockSuccess handler. Closing the dialog without
            // success leaves everything locked.
            XtraFrmUnlock frm = new XtraFrmUnlock();
            frm.UnlockSuccess += (s, evt) =>
            {
                barBtnLock.Caption = @"Lock";
                // The background stays visible after unlocking only when no tabs are open,
                // matching the PageAdded and PageRemoved rule.
                picBackground.Visible = xtraTabbedMdiManager.Pages.Count == 0;
                barBtnSecurity.Enabled = true;
                barBtnLogout.Enabled = true;
                _menu.Expandable = true;

                // The menu is re-expanded only if it was expanded when locked, and the remembered
                // flag is cleared.
                if (_menuLastStateExpanded)
                {
                    _menu.Expanded();
                    _menuLastStateExpanded = false;
                }
            };
            frm.ShowDialog();
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // explicitly.
            frm.Dispose();
        }

        private void barBtnSecurity_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraFrmChangePassword frm = new XtraFrmChangePassword();
            frm.ShowDialog();
            frm.Dispose();
        }

        private void barBtnLicenseInfo_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraFrmLicenseInfo frm = new XtraFrmLicenseInfo();
            // Extending the license restarts the application, so the new license state is loaded
            // on startup.
            frm.LicenseExtended += OnLicenseExtended;
            frm.ShowDialog();
            frm.Dispose();
        }
        private static void OnLicenseExtended(object sender, EventArgs e)
        {
            Application.Restart();
        }

        private void btnUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            _updater.UpdateCancelled += OnUpdateCancelled;
            // The button stays disabled with a "Checking" caption until OnUpdateCancelled restores
            // both.
            _updater.DoUpdate();
            btnUpdate.Enabled = false;
            lblUpdate.Caption = @"Checking for update...";
        }

        private void barBtnAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            XtraFrmAbout frm = new XtraFrmAbout();
            frm.ShowDialog();
            frm.Dispose();
        }
        private void OnUpdateCancelled(object sender, EventArgs e)
        {
            btnUpdate.Enabled = true;
            lblUpdate.Caption = @"Check for update";
        }

        private void btnDoctor_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. barManStatus owns the lock, password and logout items shown in the
        /// user dropdown popup. barManUser owns the bottom status bar with the skin picker, update,
        /// license, about and doctor items. The header docks the title panel to the left and the
        /// user panel to the right, and holds the institute panel between them. Each BeginInit and
        /// SuspendLayout is paired with an EndInit and ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(XtraFrmMain));
            barManStatus = new BarManager(components);
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            barBtnSecurity = new BarButtonItem();
            barBtnLogout = new BarButtonItem();
            barBtnLock = new BarButtonItem();
            xtraTabbedMdiManager = new XtraTabbedMdiManager(components);
            pnlHeader = new PanelControl();
            pnlStoreInfo = new PanelControl();
            lblSchoolAddress = new LabelControl();
            lblSchoolName = new LabelControl();
            pnlAppTitle = new PanelControl();
            lblAppEdition = new LabelControl();
            pictureEdit1 = new PictureEdit();
            lblAppTitle = new LabelControl();
            pnlUser = new PanelControl();
            lblRoleName = new LabelControl();
            ddbUser = new DropDownButton();
            popupUser = new PopupMenu(components);
            barStatus = new Bar();
            skinBarLookAndFeel = new SkinBarSubItem();
            btnUpdate = new BarButtonItem();
            lblUpdate = new BarStaticItem();
            barBtnLicenseInfo = new BarButtonItem();
            barStaticItem1 = new BarStaticItem();
            barBtnAbout = new BarButtonItem();
            barStaticItem2 = new BarStaticItem();
            btnDoctor = new BarButtonItem();
            barDeveloper = new BarStaticItem();
            barManUser = new BarManager(components);
            barDockControl1 = new BarDockControl();
            barDockControl2 = new BarDockControl();
            barDockControl4 = new BarDockControl();
            barDockControl5 = new BarDockControl();
            repositoryItemComboBox1 = new RepositoryItemComboBox();
            barDockControl3 = new BarDockControl();
            _menu = new Menu();
            picBackground = new PictureEdit();
            ((ISupportInitialize)barManStatus).BeginInit();
            ((ISupportInitialize)xtraTabbedMdiManager).BeginInit();
            ((ISupportInitialize)pnlHeader).BeginInit();
            pnlHeader.SuspendLayout();
            ((ISupportInitialize)pnlStoreInfo).BeginInit();
            pnlStoreInfo.SuspendLayout();
            ((ISupportInitialize)pnlAppTitle).BeginInit();
            pnlAppTitle.SuspendLayout();
            ((ISupportInitialize)pictureEdit1.Properties).BeginInit();
            ((ISupportInitialize)pnlUser).BeginInit();
            pnlUser.SuspendLayout();
            ((ISupportInitialize)popupUser).BeginInit();
            ((ISupportInitialize)barManUser).BeginInit();
            ((ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((ISupportInitialize)picBackground.Properties).BeginInit();
            SuspendLayout();
            // 
            // barManStatus
            // 
            barManStatus.AllowCustomization = false;
            barManStatus.AllowItemAnimatedHighlighting = false;
            barManStatus.AllowMoveBarOnToolbar = false;
            barManStatus.AllowQuickCustomization = false;
            barManStatus.AllowShowToolbarsPopup = false;
            barManStatus.DockControls.Add(barDockControlTop);
            barManStatus.DockControls.Add(barDockControlBottom);
            barManStatus.DockControls.Add(barDockControlLeft);
            barManStatus.DockControls.Add(barDockControlRight);
            barManStatus.DockWindowTabFont = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            barManStatus.Form = this;
            barManStatus.Items.AddRange(new BarItem[] { barBtnSecurity, barBtnLogout, barBtnLock });
            barManStatus.MaxItemId = 46;
            barManStatus.OptionsLayout.AllowAddNewItems = false;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManStatus;
            barDockControlTop.Size = new Size(884, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 435);
            barDockControlBottom.Manager = barManStatus;
            barDockControlBottom.Size = new Size(884, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 0);
            barDockControlLeft.Manager = barManStatus;
            barDockControlLeft.Size = new Size(0, 435);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(884, 0);
            barDockControlRight.Manager = barManStatus;
            barDockControlRight.Size = new Size(0, 435);
            // 
            // barBtnSecurity
            // 
            barBtnSecurity.Caption = "Change Password";
            barBtnSecurity.Id = 42;
            barBtnSecurity.ImageOptions.Image = (Image)resources.GetObject("barBtnSecurity.ImageOptions.Image");
            barBtnSecurity.Name = "barBtnSecurity";
            barBtnSecurity.ItemClick += barBtnSecurity_ItemClick;
            // 
            // barBtnLogout
            // 
            barBtnLogout.Caption = "Logout";
            barBtnLogout.Id = 43;
            barBtnLogout.ImageOptions.Image = (Image)resources.GetObject("barBtnLogout.ImageOptions.Image");
            barBtnLogout.ImageOptions.LargeImage = (Image)resources.GetObject("barBtnLogout.ImageOptions.LargeImage");
            barBtnLogout.Name = "barBtnLogout";
            barBtnLogout.ItemClick += barBtnLogout_ItemClick;
            // 
            // barBtnLock
            // 
            barBtnLock.Caption = "Lock";
            barBtnLock.Id = 41;
            barBtnLock.ImageOptions.Image = (Image)resources.GetObject("barBtnLock.ImageOptions.Image");
            barBtnLock.ImageOptions.LargeImage = (Image)resources.GetObject("barBtnLock.ImageOptions.LargeImage");
            barBtnLock.Name = "barBtnLock";
            barBtnLock.ItemClick += barBtnLock_ItemClick;
            // 
            // xtraTabbedMdiManager
            // 
            xtraTabbedMdiManager.Appearance.BackColor = Color.White;
            xtraTabbedMdiManager.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xtraTabbedMdiManager.Appearance.Options.UseBackColor = true;
            xtraTabbedMdiManager.Appearance.Options.UseFont = true;
            xtraTabbedMdiManager.AppearancePage.Header.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            xtraTabbedMdiManager.AppearancePage.Header.Options.UseFont = true;
            xtraTabbedMdiManager.MdiParent = this;
            xtraTabbedMdiManager.PageAdded += xtraTabbedMdiManager_PageAdded;
            xtraTabbedMdiManager.PageRemoved += xtraTabbedMdiManager_PageRemoved;
            // 
            // pnlHeader
            // 
            pnlHeader.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal;
            pnlHeader.BorderStyle = BorderStyles.NoBorder;
            pnlHeader.Controls.Add(pnlStoreInfo);
            pnlHeader.Controls.Add(pnlAppTitle);
            pnlHeader.Controls.Add(pnlUser);
            pnlHeader.Dock = DockStyle.Top;
            pnlHeader.Location = new Point(0, 0);
            pnlHeader.Name = "pnlHeader";
            pnlHeader.Size = new Size(884, 51);
            pnlHeader.TabIndex = 9;
            // 
            // pnlStoreInfo
            // 
            pnlStoreInfo.Appearance.BackColor = Color.Transparent;
            pnlStoreInfo.Appearance.Options.UseBackColor = true;
            pnlStoreInfo.BorderStyle = BorderStyles.NoBorder;
            pnlStoreInfo.Controls.Add(lblSchoolAddress);
            pnlStoreInfo.Controls.Add(lblSchoolName);
            pnlStoreInfo.Location = new Point(225, 5);
            pnlStoreInfo.Name = "pnlStoreInfo";
            pnlStoreInfo.Size = new Size(512, 40);
            pnlStoreInfo.TabIndex = 7;
            // 
            // lblSchoolAddress
            // 
            lblSchoolAddress.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSchoolAddress.Appearance.Options.UseFont = true;
            lblSchoolAddress.Appearance.Options.UseTextOptions = true;
            lblSchoolAddress.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblSchoolAddress.AutoSizeMode = LabelAutoSizeMode.None;
            lblSchoolAddress.Dock = DockStyle.Top;
            lblSchoolAddress.Location = new Point(0, 24);
            lblSchoolAddress.Name = "lblSchoolAddress";
            lblSchoolAddress.Padding = new Padding(0, 0, 0, 3);
            lblSchoolAddress.Size = new Size(512, 17);
            lblSchoolAddress.TabIndex = 5;
            lblSchoolAddress.Text = "Address";
            // 
            // lblSchoolName
            // 
            lblSchoolName.Appearance.Font = new Font("Tahoma", 15.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSchoolName.Appearance.Options.UseFont = true;
            lblSchoolName.Appearance.Options.UseTextOptions = true;
            lblSchoolName.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            lblSchoolName.AutoSizeMode = LabelAutoSizeMode.None;
            lblSchoolName.Dock = DockStyle.Top;
            lblSchoolName.Location = new Point(0, 0);
            lblSchoolName.Name = "lblSchoolName";
            lblSchoolName.Padding = new Padding(0, 0, 0, 2);
            lblSchoolName.Size = new Size(512, 24);
            lblSchoolName.TabIndex = 4;
            lblSchoolName.Text = "School";
            // 
            // pnlAppTitle
            // 
            pnlAppTitle.BorderStyle = BorderStyles.NoBorder;
            pnlAppTitle.Controls.Add(lblAppEdition);
            pnlAppTitle.Controls.Add(pictureEdit1);
            pnlAppTitle.Controls.Add(lblAppTitle);
            pnlAppTitle.Dock = DockStyle.Left;
            pnlAppTitle.Location = new Point(0, 0);
            pnlAppTitle.Name = "pnlAppTitle";
            pnlAppTitle.Size = new Size(219, 51);
            pnlAppTitle.TabIndex = 6;
            // 
            // lblAppEdition
            // 
            lblAppEdition.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblAppEdition.Appearance.Options.UseFont = true;
            lblAppEdition.Location = new Point(54, 7);
            lblAppEdition.Name = "lblAppEdition";
            lblAppEdition.Size = new Size(46, 16);
            lblAppEdition.TabIndex = 1;
            lblAppEdition.Text = "Selverix";
            // 
            // pictureEdit1
            // 
            pictureEdit1.EditValue = resources.GetObject("pictureEdit1.EditValue");
            pictureEdit1.Location = new Point(7, 5);
            pictureEdit1.MenuManager = barManStatus;
            pictureEdit1.Name = "pictureEdit1";
            pictureEdit1.Properties.AllowFocused = false;
            pictureEdit1.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit1.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit1.Properties.ReadOnly = true;
            pictureEdit1.Properties.ShowMenu = false;
            pictureEdit1.Properties.ShowZoomSubMenu = DefaultBoolean.False;
            pictureEdit1.Properties.SizeMode = PictureSizeMode.Zoom;
            pictureEdit1.Size = new Size(41, 41);
            pictureEdit1.TabIndex = 36;
            // 
            // lblAppTitle
            // 
            lblAppTitle.Appearance.Font = new Font("Tahoma", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblAppTitle.Appearance.Options.UseFont = true;
            lblAppTitle.Location = new Point(54, 21);
            lblAppTitle.Name = "lblAppTitle";
            lblAppTitle.Size = new Size(44, 23);
            lblAppTitle.TabIndex = 0;
            lblAppTitle.Text = "SIMS";
            // 
            // pnlUser
            // 
            pnlUser.Appearance.BackColor = Color.Transparent;
            pnlUser.Appearance.Options.UseBackColor = true;
            pnlUser.BorderStyle = BorderStyles.NoBorder;
            pnlUser.Controls.Add(lblRoleName);
            pnlUser.Controls.Add(ddbUser);
            pnlUser.Dock = DockStyle.Right;
            pnlUser.Location = new Point(666, 0);
            pnlUser.Name = "pnlUser";
            pnlUser.Padding = new Padding(0, 4, 6, 0);
            pnlUser.Size = new Size(218, 51);
            pnlUser.TabIndex = 2;
            // 
            // lblRoleName
            // 
            lblRoleName.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblRoleName.Appearance.Options.UseFont = true;
            lblRoleName.Appearance.Options.UseTextOptions = true;
            lblRoleName.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            lblRoleName.AutoSizeMode = LabelAutoSizeMode.None;
            lblRoleName.Dock = DockStyle.Top;
            lblRoleName.Location = new Point(0, 28);
            lblRoleName.Name = "lblRoleName";
            lblRoleName.Padding = new Padding(0, 0, 24, 4);
            lblRoleName.Size = new Size(212, 16);
            lblRoleName.TabIndex = 4;
            lblRoleName.Text = "Role";
            // 
            // ddbUser
            // 
            ddbUser.AllowFocus = false;
            ddbUser.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ddbUser.Appearance.Options.UseFont = true;
            ddbUser.Appearance.Options.UseTextOptions = true;
            ddbUser.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            ddbUser.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ddbUser.AppearanceDropDown.Options.UseFont = true;
            ddbUser.AppearanceDropDownHovered.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ddbUser.AppearanceDropDownHovered.Options.UseFont = true;
            ddbUser.AppearanceDropDownPressed.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ddbUser.AppearanceDropDownPressed.Options.UseFont = true;
            ddbUser.ButtonStyle = BorderStyles.NoBorder;
            ddbUser.Cursor = Cursors.Hand;
            ddbUser.Dock = DockStyle.Top;
            ddbUser.DropDownArrowStyle = DropDownArrowStyle.Show;
            ddbUser.DropDownControl = popupUser;
            ddbUser.ImageOptions.Image = (Image)resources.GetObject("ddbUser.ImageOptions.Image");
            ddbUser.ImageOptions.ImageToTextAlignment = ImageAlignToText.RightCenter;
            ddbUser.Location = new Point(0, 4);
            ddbUser.MenuManager = barManStatus;
            ddbUser.Name = "ddbUser";
            ddbUser.Padding = new Padding(0, 3, 3, 0);
            ddbUser.Size = new Size(212, 24);
            ddbUser.TabIndex = 3;
            ddbUser.Text = "Username";
            // 
            // popupUser
            // 
            popupUser.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(barBtnLock),
                new LinkPersistInfo(barBtnSecurity),
                new LinkPersistInfo(barBtnLogout)
            });
            popupUser.Manager = barManStatus;
            popupUser.Name = "popupUser";
            // 
            // barStatus
            // 
            barStatus.BarName = "Status bar";
            barStatus.CanDockStyle = BarCanDockStyle.Bottom;
            barStatus.DockCol = 0;
            barStatus.DockRow = 0;
            barStatus.DockStyle = BarDockStyle.Bottom;
            barStatus.LinksPersistInfo.AddRange(new LinkPersistInfo[]
            {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, skinBarLookAndFeel, "", false, false, true, 0, null, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.None, btnUpdate, "", false, false, true, 0),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, lblUpdate, "", false, false, true, 0, null, BarItemPaintStyle.Caption),
                new LinkPersistInfo(BarLinkUserDefines.None, barBtnLicenseInfo, "", false, false, true, 0),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barStaticItem1, "", false, false, true, 0, null, BarItemPaintStyle.Caption),
                new LinkPersistInfo(barBtnAbout),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, barStaticItem2, "", false, false, true, 0, null, BarItemPaintStyle.Caption),
                new LinkPersistInfo(btnDoctor)
            });
            barStatus.OptionsBar.AllowQuickCustomization = false;
            barStatus.OptionsBar.AutoPopupMode = BarAutoPopupMode.OnlyMenus;
            barStatus.OptionsBar.DisableClose = true;
            barStatus.OptionsBar.DisableCustomization = true;
            barStatus.OptionsBar.DrawDragBorder = false;
            barStatus.OptionsBar.UseWholeRow = true;
            barStatus.Text = "Status bar";
            // 
            // skinBarLookAndFeel
            // 
            skinBarLookAndFeel.Caption = "Look and Feel";
            skinBarLookAndFeel.Id = 14;
            skinBarLookAndFeel.ImageOptions.Image = (Image)resources.GetObject("skinBarLookAndFeel.ImageOptions.Image");
            skinBarLookAndFeel.ImageOptions.LargeImage = (Image)resources.GetObject("skinBarLookAndFeel.ImageOptions.LargeImage");
            skinBarLookAndFeel.Name = "skinBarLookAndFeel";
            // 
            // btnUpdate
            // 
            btnUpdate.Id = 2;
            btnUpdate.ImageOptions.Image = (Image)resources.GetObject("btnUpdate.ImageOptions.Image");
            btnUpdate.ImageOptions.LargeImage = (Image)resources.GetObject("btnUpdate.ImageOptions.LargeImage");
            btnUpdate.Name = "btnUpdate";
            btnUpdate.ItemClick += btnUpdate_ItemClick;
            // 
            // lblUpdate
            // 
            lblUpdate.Caption = "Check for Update";
            lblUpdate.Id = 3;
            lblUpdate.Name = "lblUpdate";
            // 
            // barBtnLicenseInfo
            // 
            barBtnLicenseInfo.Id = 5;
            barBtnLicenseInfo.ImageOptions.Image = (Image)resources.GetObject("barBtnLicenseInfo.ImageOptions.Image");
            barBtnLicenseInfo.ImageOptions.LargeImage = (Image)resources.GetObject("barBtnLicenseInfo.ImageOptions.LargeImage");
            barBtnLicenseInfo.Name = "barBtnLicenseInfo";
            barBtnLicenseInfo.ItemClick += barBtnLicenseInfo_ItemClick;
            // 
            // barStaticItem1
            // 
            barStaticItem1.Caption = "License Information";
            barStaticItem1.Id = 6;
            barStaticItem1.Name = "barStaticItem1";
            // 
            // barBtnAbout
            // 
            barBtnAbout.Id = 7;
            barBtnAbout.ImageOptions.Image = (Image)resources.GetObject("barBtnAbout.ImageOptions.Image");
            barBtnAbout.ImageOptions.LargeImage = (Image)resources.GetObject("barBtnAbout.ImageOptions.LargeImage");
            barBtnAbout.Name = "barBtnAbout";
            barBtnAbout.ItemClick += barBtnAbout_ItemClick;
            // 
            // barStaticItem2
            // 
            barStaticItem2.Caption = "About";
            barStaticItem2.Id = 8;
            barStaticItem2.Name = "barStaticItem2";
            // 
            // btnDoctor
            // 
            btnDoctor.Id = 16;
            btnDoctor.ImageOptions.Image = (Image)resources.GetObject("btnDoctor.ImageOptions.Image");
            btnDoctor.ImageOptions.LargeImage = (Image)resources.GetObject("btnDoctor.ImageOptions.LargeImage");
            btnDoctor.Name = "btnDoctor";
            btnDoctor.Visibility = BarItemVisibility.Never;
            btnDoctor.ItemClick += btnDoctor_ItemClick;
            // 
            // barDeveloper
            // 
            barDeveloper.AllowRightClickInMenu = false;
            barDeveloper.Caption = "Check for updates";
            barDeveloper.Enabled = false;
            barDeveloper.Id = 1;
            barDeveloper.Name = "barDeveloper";
            // 
            // barManUser
            // 
            barManUser.AllowCustomization = false;
            barManUser.AllowQuickCustomization = false;
            barManUser.Bars.AddRange(new Bar[] { barStatus });
            barManUser.DockControls.Add(barDockControl1);
            barManUser.DockControls.Add(barDockControl2);
            barManUser.DockControls.Add(barDockControl4);
            barManUser.DockControls.Add(barDockControl5);
            barManUser.Form = this;
            barManUser.Items.AddRange(new BarItem[]
            {
                barDeveloper, btnUpdate, lblUpdate, barBtnLicenseInfo, barStaticItem1,
                barBtnAbout, barStaticItem2, skinBarLookAndFeel, btnDoctor
            });
            barManUser.MaxItemId = 17;
            barManUser.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemComboBox1 });
            barManUser.StatusBar = barStatus;
            // 
            // barDockControl1
            // 
            barDockControl1.CausesValidation = false;
            barDockControl1.Dock = DockStyle.Top;
            barDockControl1.Location = new Point(0, 0);
            barDockControl1.Manager = barManUser;
            barDockControl1.Size = new Size(884, 0);
            // 
            // barDockControl2
            // 
            barDockControl2.CausesValidation = false;
            barDockControl2.Dock = DockStyle.Bottom;
            barDockControl2.Location = new Point(0, 435);
            barDockControl2.Manager = barManUser;
            barDockControl2.Size = new Size(884, 27);
            // 
            // barDockControl4
            // 
            barDockControl4.CausesValidation = false;
            barDockControl4.Dock = DockStyle.Left;
            barDockControl4.Location = new Point(0, 0);
            barDockControl4.Manager = barManUser;
            barDockControl4.Size = new Size(0, 435);
            // 
            // barDockControl5
            // 
            barDockControl5.CausesValidation = false;
            barDockControl5.Dock = DockStyle.Right;
            barDockControl5.Location = new Point(884, 0);
            barDockControl5.Manager = barManUser;
            barDockControl5.Size = new Size(0, 435);
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoComplete = false;
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // barDockControl3
            // 
            barDockControl3.CausesValidation = false;
            barDockControl3.Dock = DockStyle.Left;
            barDockControl3.Location = new Point(0, 0);
            barDockControl3.Manager = barManUser;
            barDockControl3.Size = new Size(0, 538);
            // 
            // _menu
            // 
            _menu.Dock = DockStyle.Left;
            _menu.Expandable = false;
            _menu.Location = new Point(0, 51);
            _menu.Name = "_menu";
            _menu.Padding = new Padding(1);
            _menu.Size = new Size(44, 384);
            _menu.TabIndex = 18;
            // 
            // picBackground
            // 
            picBackground.BackgroundImage = (Image)resources.GetObject("picBackground.BackgroundImage");
            picBackground.Cursor = Cursors.Default;
            picBackground.Dock = DockStyle.Fill;
            picBackground.Location = new Point(44, 51);
            picBackground.MenuManager = barManStatus;
            picBackground.Name = "picBackground";
            picBackground.Properties.AllowFocused = false;
            picBackground.Properties.Appearance.BackColor = Color.Transparent;
            picBackground.Properties.Appearance.Options.UseBackColor = true;
            picBackground.Properties.NullText = " ";
            picBackground.Properties.PictureAlignment = ContentAlignment.BottomRight;
            picBackground.Properties.ReadOnly = true;
            picBackground.Properties.ShowMenu = false;
            picBackground.Size = new Size(840, 384);
            picBackground.TabIndex = 27;
            // 
            // XtraFrmMain
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(884, 462);
            Controls.Add(picBackground);
            Controls.Add(_menu);
            Controls.Add(pnlHeader);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Controls.Add(barDockControl4);
            Controls.Add(barDockControl5);
            Controls.Add(barDockControl2);
            Controls.Add(barDockControl1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            IsMdiContainer = true;
            MinimumSize = new Size(900, 500);
            Name = "XtraFrmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Selverix SIMS v3.0";
            WindowState = FormWindowState.Maximized;
            ((ISupportInitialize)barManStatus).EndInit();
            ((ISupportInitialize)xtraTabbedMdiManager).EndInit();
            ((ISupportInitialize)pnlHeader).EndInit();
            pnlHeader.ResumeLayout(false);
            ((ISupportInitialize)pnlStoreInfo).EndInit();
            pnlStoreInfo.ResumeLayout(false);
            ((ISupportInitialize)pnlAppTitle).EndInit();
            pnlAppTitle.ResumeLayout(false);
            pnlAppTitle.PerformLayout();
            ((ISupportInitialize)pictureEdit1.Properties).EndInit();
            ((ISupportInitialize)pnlUser).EndInit();
            pnlUser.ResumeLayout(false);
            ((ISupportInitialize)popupUser).EndInit();
            ((ISupportInitialize)barManUser).EndInit();
            ((ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((ISupportInitialize)picBackground.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
