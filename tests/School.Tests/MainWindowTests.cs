/*
 * Drives the main window and the screens it opens, checking both the visible result and, where
 * data changes, the rows in the database. Open signs a user in and shows a maximised XtraFrmMain;
 * Keys feeds shortcuts straight to the form's OnKeyDown; Type builds a dialog answer that fills a
 * box and clicks a button; ThroughTicket repeats a click while the licence message gets in the
 * way. Ui.Answer takes answers in the order the dialogs appear, so the tests index the returned
 * dialogs by that order. Tests that add menu rows or change a password undo it in finally blocks,
 * so later tests see the seeded data.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using School.DbContext.Sec;
using School.Libs.Dapper;
using School.Views.App;
using School.Views.Sec;
using Xunit;

namespace School.Tests
{
    public class MainWindowTests : IDisposable
    {
        public void Dispose() => Ui.CloseAll();

        static XtraFrmMain Open(string user = "admin")
        {
            Behind.SignIn(user);
            // Maximised, the state the developer access test turns back to Normal before trying
            // the shortcut.
            return Ui.Run(() => { var m = new XtraFrmMain { WindowState = FormWindowState.Maximized }; m.Show(); return m; });
        }

        static void Keys(Form form, params Keys[] keys) => Ui.Run(() =>
        {
            foreach (var k in keys)
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new KeyEventArgs(k) });
        });

        static Action<Form> Type(string box, string text, string button) => f =>
        {
            // Given the open dialog, types the text into the named box and then clicks the named
            // button.
            Behind.Get<TextEdit>(f, box).Text = text;
            Behind.Get<SimpleButton>(f, button).PerformClick();
        };

        static XtraTabbedMdiManager Tabs(XtraFrmMain main) => Behind.Get<XtraTabbedMdiManager>(main, "xtraTabbedMdiManager");

        /// <summary>Opens the Form Manager as developer access does once granted, through the licence ticket.</summary>
        static XtraFrmFormManager OpenFormManager(XtraFrmMain main)
        {
            // ShowFormManager is non-public, so it is invoked by reflection rather than through
            // the developer shortcut.
            var show = typeof(XtraFrmMain).GetMethod("ShowFormManager", BindingFlags.Instance | BindingFlags.NonPublic);
            ThroughTicket(() => show.Invoke(main, null));
            // Single() also checks that the Form Manager is the only open tab.
            return (XtraFrmFormManager)Tabs(main).Pages.Single().MdiChild;
        }

        /// <summary>Edits a cell as the user does: its editor takes the text, or the list's item of that text, then a
        /// click on the row's first cell ends the edit.</summary>
        static void Edit(DataGridView grid, int row, string caption, string text)
        {
            // The column is found by its header text, and the cell is made current before
            // BeginEdit so the editor opens on it.
            grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == caption).Index, row];
            grid.BeginEdit(true);
            // A combo box is set by the exact matching item, so the cell gets one of the list's
            // values; with no match FindStringExact gives -1, which clears the choice.
            if (grid.EditingControl is ComboBox list) list.SelectedIndex = list.FindStringExact(text);
            else grid.EditingControl.Text = text;
            // Moving to the row's first cell ends the edit and commits the value.
            grid.CurrentCell = grid[0, row];
        }

        static SimpleButton MenuButton(XtraFrmMain main, string text) =>
            Ui.All(Behind.Get<Menu>(main, "_menu")).OfType<SimpleButton>().First(b => b.Text == text);

        /// <summary>Clicks until the licence ticket lets the click through; returns the dialogs of the last click.</summary>
        static System.Collections.Generic.List<Dialog> ThroughTicket(Action click, params object[] answers)
        {
            // Stops after 41 clicks, when no dialog shows, or when the first dialog is not about
            // the licence; given answers replace the default OK.
            for (int i = 0; ; i++)
            {
                var dialogs = Ui.Answer(click, answers.Length > 0 ? answers : new object[] { DialogResult.OK });
                if (i == 40 || dialogs.Count == 0 || !dialogs[0].Text.Contains("licence")) return dialogs;
            }
        }

        [Fact]
        public void MenuOpensAScreenAsATabOnceAndRefusesAFormThatDoesNotExist()
        {
            Behind.SignIn();
            // Menu item 99 names a form that the test expects not to exist, so clicking it must
            // give the form error.
            Connection.ExecuteSql("INSERT INTO [School.MenuItem] (MenuId, MenuName, FormName, Parameter, Namespace, MenuGroupId, MenuPosition) VALUES (99, 'Library', 'XtraFrmLibrary', '', 'School.Views.App', 4, 99)");
            try
            {
                var main = Open();
                Assert.Equal("Application form error!", ThroughTicket(() => MenuButton(main, "Library").PerformClick()).Single().Text);
                var manager = OpenFormManager(main);
                Assert.Equal("Form Manager", Tabs(main).Pages.Single().Text);
                Assert.Same(main, manager.MdiParent);
                // A second open must reuse the tab, not add one.
                OpenFormManager(main);
                Assert.Single(Tabs(main).Pages);
            }
            finally
            {
                Connection.ExecuteSql("DELETE FROM [School.MenuItem] WHERE MenuId = 99");
            }
        }

        [Fact]
        public void MenuCollapsesExpandsAndTakesTheFocusFromTheKeyboard()
        {
            var main = Open();
            var menu = Behind.Get<Menu>(main, "_menu");
            Ui.Run(() =>
            {
                Assert.True(menu.IsCollapsed);
                // Collapsed the menu is 44 wide and each group's SuperTip lists its items;
                // expanded it is 200 wide and the SuperTip is gone.
                Assert.Equal(44, menu.Width);
                var payroll = Behind.Get<AccordionControl>(menu, "accordion").Elements.First(g => g.Text == "Payroll");
                Assert.Contains("Salary Structure", payroll.SuperTip.Text);
                Behind.Get<SimpleButton>(menu, "btnColExp").PerformClick();
                Assert.Equal(200, menu.Width);
                Assert.Null(payroll.SuperTip);
            });
            // Ctrl+L toggles the menu back and forth; Ctrl+M then gives it the focus.
            Keys(main, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L);
            Assert.True(Ui.Run(() => menu.IsCollapsed && menu.Width == 44));
            Keys(main, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L);
            Assert.False(Ui.Run(() => menu.IsCollapsed));
            Keys(main, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M);
            Assert.True(Ui.Run(() => main.ActiveControl == menu || menu.ContainsFocus));
        }
    
        [Fact]
        public void LockHidesTheWorkAndOnlyTheUsersPasswordUnlocks()
        {
            var main = Open("clerk");
            var locker = Behind.Get<BarButtonItem>(main, "barBtnLock");
            Ui.Run(() => locker.PerformClick());
            Assert.True(Ui.Run(() => locker.Caption == "Unlock" && Behind.Get<PictureEdit>(main, "picBackground").Visible
                && !Behind.Get<BarButtonItem>(main, "barBtnSecurity").Enabled && !Behind.Get<BarButtonItem>(main, "barBtnLogout").Enabled));
            // Answers go in order: the unlock form gets admin, the wrong-password message gets OK,
            // the unlock form again gets clerk; so dialogs[1] is that message.
            var dialogs = Ui.Answer(() => locker.PerformClick(), Type("txtPassword", "admin", "btnUnlock"), DialogResult.OK, Type("txtPassword", "clerk", "btnUnlock"));
            Assert.Equal("Wrong password.", dialogs[1].Text);
            Assert.True(Ui.Run(() => locker.Caption == "Lock" && Behind.Get<BarButtonItem>(main, "barBtnLogout").Enabled));
        }

        [Fact]
        public void ChangePasswordRefusesMistakesAndTheNewPasswordLogsIn()
        {
            var main = Open("clerk");
            Action<Form> fill(string password, string confirm) => f =>
            {
                Behind.Get<TextEdit>(f, "txtNewPassword").Text = password;
                Behind.Get<TextEdit>(f, "txtConfirmPassword").Text = confirm;
                Behind.Get<SimpleButton>(f, "btnSave").PerformClick();
            };
            try
            {
                // Each attempt shows the form and then a message, so the messages land at indexes
                // 1, 3 and 5.
                var dialogs = Ui.Answer(() => Behind.Get<BarButtonItem>(main, "barBtnSecurity").PerformClick(),
                    fill("", ""), DialogResult.OK, fill("secret", "secrets"), DialogResult.OK, fill("secret", "secret"), DialogResult.OK);
                Assert.Equal(new[] { "Enter the new password.", "The two passwords do not match.", "Password changed successfully." },
                    new[] { dialogs[1].Text, dialogs[3].Text, dialogs[5].Text });
                Assert.NotNull(Users.Login("clerk", "secret"));
                Assert.Null(Users.Login("clerk", "clerk"));
            }
            finally
            {
                // Puts the password for Auth.UserId back to clerk so later sign-ins as clerk keep
                // working.
                Users.ChangePassword(Auth.UserId, "clerk");
            }
        }

        [Fact]
        public void LicenceInformationShowsTheLicenceAndTheServerRefusesAnExtension()
        {
            var main = Open();
            // Set after Open so the information dialog shows these values.
            Auth.AgentId = "AG-7";
            Auth.LicenseKey = "KEY-1";
            var dialogs = Ui.Answer(() => Behind.Get<BarButtonItem>(main, "barBtnLicenseInfo").PerformClick(), DialogResult.Cancel);
            Assert.Contains("Agent: AG-7", dialogs[0].Text);
            Assert.Contains("Days left: 30", dialogs[0].Text);
            var info = Ui.Run(() => new XtraFrmLicenseInfo());
            var extended = false;
            info.LicenseExtended += (s, e) => extended = true;
            // A new form is shown directly so its LicenseExtended event can be watched; an empty
            // key is refused before KEY-2 reaches the server, and neither may raise the event.
            dialogs = Ui.Answer(() => info.ShowDialog(), Type("txtKey", "", "btnExtend"), DialogResult.OK, Type("txtKey", "KEY-2", "btnExtend"), DialogResult.OK);
            Assert.Equal("Enter the new licence key.", dialogs[1].Text);
            Assert.Equal("The licence server refused the key.", dialogs[3].Text);
            Assert.False(extended);
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            var main = Open();
            var dialogs = Ui.Answer(() => Behind.Get<BarButtonItem>(main, "barBtnAbout").PerformClick(), DialogResult.OK);
            Assert.Contains("Version " + typeof(XtraFrmMain).Assembly.GetName().Version, dialogs.Single().Text);
        }

        [Fact]
        public void ChosenSkinIsSavedAndAppliedAtTheNextStart()
        {
            var main = Open();
            var skins = Behind.Get<SkinBarSubItem>(main, "skinBarLookAndFeel");
            Ui.Run(() => skins.ItemLinks.OfType<BarSubItemLink>().First(l => l.Caption == "Bonus Skins").Item.ItemLinks
                .First(l => l.Caption == "Coffee").Item.PerformClick());
            // The skin choice is kept under LookAndFeel in Config.dll.
            var config = new Configuration("Config.dll");
            Assert.Equal("Coffee", config.GetValue("LookAndFeel"));
            config.SetValue("LookAndFeel", "Stardust");
            config.SaveChanges();
            // Program.Main runs the start-up again with OK as the answer, so the skin written to
            // the file must be the one in force.
            Ui.Answer(() => Program.Main(), DialogResult.OK);
            Assert.Equal("Stardust", UserLookAndFeel.Default.ActiveSkinName);
        }

        [Fact]
        public void DeveloperAccessNeedsAMaximisedWindowAndTheDevelopersPassword()
        {
            var main = Open();
            Ui.Run(() => main.WindowState = FormWindowState.Normal);
            // With the window not maximised, the shortcut chord must bring up no dialog at all.
            Assert.Empty(Ui.Answer(() => Keys(main, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D,
                System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E, System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            bool Grants(string password)
            {
                var granted = false;
                var dev = Ui.Run(() => new XtraFrmDev());
                // The event's Granted flag is the result; the admin password must fail and the
                // developer password must pass.
                dev.AccessGranted += (s, e) => granted = e.Granted;
                Ui.Answer(() => dev.ShowDialog(), Type("txtPassword", password, "btnOk"));
                return granted;
            }
            Assert.False(Grants("admin"));
            Assert.True(Grants("developer"));
        }

        [Fact]
        public void FormManagerAssignsFormsToTheMenuAndMakesGroups()
        {
            var main = Open();
            var manager = OpenFormManager(main);
            var forms = Behind.Get<DevExpress.XtraGrid.Views.Grid.GridView>(manager, "grdViewForms");
            var items = Behind.Get<DevExpress.XtraGrid.Views.Grid.GridView>(manager, "grdViewItems");
            var cells = Ui.All(Behind.Get<DevExpress.XtraGrid.GridControl>(manager, "grdCtrlItems")).OfType<DataGridView>().Single();
            // The forms grid lists forms by MenuName and must leave out the main form.
            var listed = Ui.Run(() => Enumerable.Range(0, forms.RowCount).Select(i => ((Models.MenuItemModel)forms.GetRow(i)).MenuName).ToList());
            Assert.Contains("Salary Head", listed);
            Assert.DoesNotContain("Main Form", listed);
            // The seeded menu has 9 items, so a newly added item becomes row 9.
            Assert.Equal(9, Ui.Run(() => items.RowCount));
            try
            {
                Ui.Run(() => Behind.Get<TextEdit>(manager, "txtMenuGroupName").Text = "Library");
                // The first save has no icon chosen and must be refused; the second checks the
                // third icon of the first gallery group, stored as about_32x32.png.
                var dialogs = Ui.Answer(() => Behind.Get<SimpleButton>(manager, "btnNewGroup").PerformClick(), (Action<Form>)(f =>
                {
                    Behind.Get<SimpleButton>(f, "btnSave").PerformClick();
                    Behind.Get<GalleryControl>(f, "galleryCtrl").Gallery.Groups[0].Items[2].Checked = true;
                    Behind.Get<SimpleButton>(f, "btnSave").PerformClick();
                }), DialogResult.OK, DialogResult.OK);
                // Skip(1) passes over the group form, leaving the two messages.
                Assert.Equal(new[] { "Select an icon for the menu group.", "Saved successfully" }, dialogs.Skip(1).Select(d => d.Text));
                var (library, image) = Behind.Query<(int, string)>("SELECT MenuGroupId, ImageName FROM [School.MenuGroup] WHERE MenuGroupName = @Name", new { Name = "Library" }).Single();
                Assert.Equal("about_32x32.png", image);
                Ui.Run(() =>
                {
                    // Row 6 of the items grid belongs to the Accounts group.
                    cells.CurrentCell = cells[1, 6];
                    cells.BeginEdit(true);
                    Assert.Equal("Accounts", cells.EditingControl.Text);
                    // Rows in the forms grid are in the same order as listed, so its index is the
                    // row handle.
                    forms.FocusedRowHandle = listed.IndexOf("Salary Head");
                    Behind.Get<SimpleButton>(manager, "btnAdd").PerformClick();
                    Edit(cells, 9, "Menu name", "Heads");
                    Edit(cells, 9, "Group", "Library");
                    Edit(cells, 9, "Position", "20");
                    forms.FocusedRowHandle = listed.IndexOf("Salary Period");
                    Behind.Get<SimpleButton>(manager, "btnAdd").PerformClick();
                    // The second added item is row 10 and is removed again, so only Heads is
                    // saved.
                    items.FocusedRowHandle = 10;
                    Behind.Get<SimpleButton>(manager, "btnRemove").PerformClick();
                });
                Assert.Equal("Saved successfully", Ui.Answer(() => Behind.Get<SimpleButton>(manager, "btnSave").PerformClick(), DialogResult.OK).Single().Text);
                Assert.Equal(library, Behind.Query<int>("SELECT MenuGroupId FROM [School.MenuItem] WHERE MenuName = @Name", new { Name = "Heads" }).Single());
                // A fresh main window shows the saved menu as Group: Item entries.
                var menu = StartTests.MenuOf(Open());
                Assert.Contains("Accounts: Ledger", menu);
                Assert.Contains("Library: Heads", menu);
            }
            finally
            {
                // Removes everything above the 9 seeded items and 4 seeded groups.
                Connection.ExecuteSql("DELETE FROM [School.MenuItem] WHERE MenuId > 9");
                Connection.ExecuteSql("DELETE FROM [School.MenuGroup] WHERE MenuGroupId > 4");
            }
        }
    
        [Fact]
        public void LogoutEndsTheSavedSessionAndRestartsTheProgram()
        {
            // In a domain of its own the program has no entry assembly, so the restart is refused there
            // instead of relaunching the test host.
            var domain = AppDomain.CreateDomain("logout", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                // DoCallBack needs a static method; Logout runs inside the new domain and hands
                // back a state string through SetData.
                domain.DoCallBack(Logout);
                Assert.Equal("ended, restart refused", domain.GetData("logout"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        static void Logout()
        {
            Behind.SignIn("clerk");
            // Starts a saved session, so "ended" below proves that one existed for clerk before
            // the logout.
            Utilities.Session.Start();
            var main = new XtraFrmMain();
            main.Show();
            var state = Utilities.Session.Read()?.Username == "clerk" ? "ended" : "not saved";
            try
            {
                Behind.Get<BarButtonItem>(main, "barBtnLogout").PerformClick();
            }
            catch (NotSupportedException)
            {
                // The restart refused inside this domain surfaces here as NotSupportedException.
                state += ", restart refused";
            }
            // Any saved session left after logout overrides the state with "still saved".
            if (Utilities.Session.Read() != null) state = "still saved";
            AppDomain.CurrentDomain.SetData("logout", state);
            main.Dispose();
        }
    }
}
