/*
 * These tests cover what happens at startup and in the main window: the missing-licence stop, the
 * labels and title, the role's accordion menu, saving role privileges, the days-left billing
 * warning, the login form and the exit confirmation. Each test first signs in through
 * Behind.SignIn, with a role name or a days-left value, and then builds XtraFrmMain, which shows
 * that sign-in. MenuOf flattens the accordion into "Group: item, item" strings that the menu tests
 * compare. Dispose closes every window a test left open.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using School.DbContext.Sec;
using School.Views.Sec;
using Xunit;

namespace School.Tests
{
    public class StartTests : IDisposable
    {
        public void Dispose() => Ui.CloseAll();

        [Fact]
        public void StartWithoutLicenceKeySaysSoAndStops()
        {
            Behind.SignIn();
            var dialogs = Ui.Answer(() => Program.Main(), DialogResult.OK);
            // Without a licence key, startup shows a message and opens no main window.
            Assert.Contains("no valid licence", dialogs.Single().Text);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is XtraFrmMain);
        }

        [Fact]
        public void MainWindowShowsInstituteUserSessionAndTheMenuOfTheRole()
        {
            Behind.SignIn("clerk");
            // Settings 1 and 3 in id order give the institute name first and the address second,
            // matching the two labels.
            var institute = Behind.Query<string>("SELECT TextValue FROM App.[Setting] WHERE SettingId IN (1, 3) ORDER BY SettingId");
            Ui.Run(() =>
            {
                var main = new XtraFrmMain();
                main.Show();
                Assert.Equal(institute[0], Behind.Get<LabelControl>(main, "lblSchoolName").Text);
                Assert.Equal(institute[1], Behind.Get<LabelControl>(main, "lblSchoolAddress").Text);
                Assert.Equal("Accounts Clerk", Behind.Get<DropDownButton>(main, "ddbUser").Text);
                Assert.Equal("Accountant", Behind.Get<LabelControl>(main, "lblRoleName").Text);
                // The title ends with the current year in parentheses, the session the Settings
                // test also expects.
                Assert.EndsWith("(" + DateTime.Today.Year + ")", main.Text);
                Assert.Equal(new[] { "Payroll: Salary Head, Salary Period", "Accounts: Ledger" }, MenuOf(main));
            });
            // Signing in again as admin and building a new main window rebuilds the menu for that
            // role.
            Behind.SignIn("admin");
            Ui.Run(() =>
            {
                var main = new XtraFrmMain();
                main.Show();
                Assert.Equal(4, MenuOf(main).Length);
                // Index 3 is the fourth and last group.
                Assert.Equal("Settings: Settings, Template Maker", MenuOf(main)[3]);
            });
        }

        [Fact]
        public void SavedPrivilegesMakeTheRolesMenuAndAFailedSaveKeepsTheOldOnes()
        {
            // As a role screen would: the role's menu groups and items as rows.
            DataTable Rows(params (object group, object menu)[] rows)
            {
                var table = new DataTable();
                // Columns added by name alone are string columns, and a null in a tuple becomes
                // DBNull in its row.
                table.Columns.Add("GroupMenuId"); table.Columns.Add("MenuId");
                foreach (var row in rows) table.Rows.Add(row.group, row.menu);
                return table;
            }
            // Menu signs in as the clerk each time, so it shows what the stored privileges give
            // that role right now.
            string[] Menu() { Behind.SignIn("clerk"); return Ui.Run(() => { var main = new XtraFrmMain(); main.Show(); return MenuOf(main); }); }
            Behind.SignIn();
            var menu = new[] { "Payroll: Salary Head, Salary Period, Salary Process", "Accounts: Ledger" };
            try
            {
                // This saves one row more than the restore in finally, (2, 6), and the Payroll
                // group shows one item more than the clerk's usual two.
                Assert.True(Users.SaveRolePrivilege(Rows((3, 7), (2, 3), (2, 4), (2, 6)), 2));
                Assert.Equal(menu, Menu());
                // A row without its menu item fails the save, and the role keeps what it had.
                Assert.False(Users.SaveRolePrivilege(Rows((2, 5), (2, null)), 2));
                Assert.Equal(menu, Menu());
            }
            finally { Users.SaveRolePrivilege(Rows((3, 7), (2, 3), (2, 4)), 2); }
        }

        /// <summary>
        /// Each accordion group becomes "Text: item, item", with the items joined in display order.
        /// </summary>
        public static string[] MenuOf(XtraFrmMain main) =>
            Behind.Get<AccordionControl>(Behind.Get<Menu>(main, "_menu"), "accordion").Elements
                .Select(g => g.Text + ": " + string.Join(", ", g.Elements.Select(i => i.Text))).ToArray();

        [Fact]
        public void BillingPopupShowsWhenFiveDaysOrFewerAreLeft()
        {
            // The days left are passed as a string. Five gives exactly one popup, and six, checked
            // next, gives none.
            Behind.SignIn(leftDay: "5");
            var dialogs = Ui.Answer(() => new XtraFrmMain().Show(), DialogResult.OK);
            Assert.Contains("5 day(s) left", dialogs.Single().Text);
            Behind.SignIn(leftDay: "6");
            Assert.Empty(Ui.Answer(() => new XtraFrmMain().Show()));
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAndSignsInWithTheRightOne()
        {
            Behind.SignIn("clerk");
            var login = Ui.Run(() => new XtraFrmLogin());
            // type fills the admin user name and the given password, then clicks login; the same
            // action answers both attempts.
            Action<Form> type(string password) => f =>
            {
                Behind.Get<TextEdit>(f, "txtUsername").Text = "admin";
                Behind.Get<TextEdit>(f, "txtPassword").Text = password;
                Behind.Get<SimpleButton>(f, "btnLogin").PerformClick();
            };
            var result = DialogResult.None;
            // The answers go in order: the wrong password, OK to the error, then the right
            // password. The error text is the second entry collected.
            var dialogs = Ui.Answer(() => result = login.ShowDialog(), type("wrong"), DialogResult.OK, type("admin"));
            Assert.Equal("Wrong user name or password.", dialogs[1].Text);
            Assert.Equal(DialogResult.OK, result);
            // Auth now reflects the admin login, replacing the clerk signed in at the start.
            Assert.Equal("admin", Auth.Username);
            Assert.True(Auth.IsSystemAdmin);
        }

        [Fact]
        public void ClosingTheMainWindowAsksFirst()
        {
            Behind.SignIn();
            var main = Ui.Run(() => { var m = new XtraFrmMain(); m.Show(); return m; });
            // Answering No keeps the window open. The Yes below closes it and disposes it.
            var dialogs = Ui.Answer(() => main.Close(), DialogResult.No);
            Assert.Equal("Are you sure you want to exit?", dialogs.Single().Text);
            Assert.True(Ui.Run(() => main.Visible));
            Ui.Answer(() => main.Close(), DialogResult.Yes);
            Assert.True(Ui.Run(() => main.IsDisposed));
        }
    }
}
