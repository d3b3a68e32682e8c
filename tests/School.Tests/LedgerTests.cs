/*
 * Drives the ledger screen as a user would: each test signs in, opens XtraFrmLedger inside a shown
 * XtraFrmMain, sets editors by control name and reads the grid back as name-and-balance strings.
 * Save messages are checked first, then the stored rows in [School.Accounts] through Behind.Query.
 * The tests rely on seeded groups 15, 19, 20 and 92 and their ledgers, and Dispose closes every
 * window after each test.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using School.Models;
using School.Views.Acc;
using Xunit;

namespace School.Tests
{
    public class LedgerTests : IDisposable
    {
        public void Dispose() => Ui.CloseAll();

        static XtraFrmLedger Open(int roleId = 1)
        {
            Behind.SignIn();
            // Set after SignIn so the form reads this role when it loads; role 4 is the one the
            // first test expects to be held to group 92.
            Auth.RoleId = roleId;
            return Ui.Run(() =>
            {
                var main = new XtraFrmMain();
                main.Show();
                var f = new XtraFrmLedger { MdiParent = main };
                f.Show();
                return f;
            });
        }

        static void Set(XtraFrmLedger f, string editor, object value) => Ui.Run(() => Behind.Get<TextEdit>(f, editor).EditValue = value);
        static string[] Rows(XtraFrmLedger f) => Ui.Run(() =>
        {
            var view = Behind.Get<GridView>(f, "grdViewLedger");
            // Each row reads as name and opening balance rounded to a whole number, so Bank
            // Account with 25000.00 becomes "Bank Account 25000".
            return Enumerable.Range(0, view.RowCount).Select(i => (AccountsModel)view.GetRow(i)).Select(a => a.Name + " " + a.OpeningBalance.ToString("0")).ToArray();
        });
        /// <summary>
        /// Clicks Save with OK as the answer and returns the dialogs shown, in order; Single() on
        /// the result also checks that exactly one message came up.
        /// </summary>
        static System.Collections.Generic.List<Dialog> Save(XtraFrmLedger f) => Ui.Answer(() => Behind.Get<SimpleButton>(f, "btnSave").PerformClick(), DialogResult.OK);

        [Fact]
        public void GroupsListTheirLedgersAndRoleFourIsKeptToGroup92()
        {
            var f = Open();
            var lup = Behind.Get<LookUpEdit>(f, "lupParent");
            Assert.Equal(new[] { "Accounts Payable", "Cash and Bank", "Computers and Equipment", "Furniture and Fixtures", "Office Expenses", "Tuition and Fees" },
                Ui.Run(() => ((System.Collections.IList)lup.Properties.DataSource).Cast<AccountsModel>().Select(a => a.Name).ToArray()));
            Assert.Equal(20, Ui.Run(() => lup.EditValue));
            Ui.Run(() => lup.EditValue = 19);
            // Group 19 lists just its two ledgers and hides the depreciation fields; group 15
            // shows them and keeps its Acc. Depreciation ledgers out of the grid.
            Assert.Equal(new[] { "Bank Account 25000", "Cash in Hand 5000" }, Rows(f));
            Assert.False(Ui.Run(() => Behind.Get<TextEdit>(f, "txtDepriYear").Visible));
            Ui.Run(() => lup.EditValue = 15);
            Assert.Contains("Office Furniture 120000", Rows(f));
            Assert.DoesNotContain(Rows(f), r => r.StartsWith("Acc. Depreciation"));
            Assert.True(Ui.Run(() => Behind.Get<TextEdit>(f, "txtDepriYear").Visible && Behind.Get<TextEdit>(f, "txtDepriPecent").Visible));

            f = Open(roleId: 4);
            lup = Behind.Get<LookUpEdit>(f, "lupParent");
            // Role 4 opens on group 92 with the parent list disabled, so the group cannot be
            // changed.
            Assert.Equal(92, Ui.Run(() => lup.EditValue));
            Assert.False(Ui.Run(() => lup.Enabled));
            Assert.Contains("Stationery 0", Rows(f));
        }

        [Fact]
        public void SaveAddsALedgerWithItsDepreciationLedgerAndADoubleClickedRowUpdates()
        {
            var f = Open();
            // Ticks keep the name unique from run to run, since this test leaves its rows in the
            // table.
            string name = "Shelves " + DateTime.Now.Ticks;
            Ui.Run(() => Behind.Get<LookUpEdit>(f, "lupParent").EditValue = 15);
            Set(f, "txtName", name);
            Set(f, "txtOpeningBalance", 5000m);
            Set(f, "txtDepriPecent", 10m);
            Set(f, "txtDepriYear", 5m);
            Assert.Equal("Saved successfully", Save(f).Single().Text);
            var main = Behind.Query<AccountsModel>("SELECT * FROM [School.Accounts] WHERE Name = @name", new { name }).Single();
            // main is the parameter object, so @DepriId takes its DepriId.
            var depri = Behind.Query<AccountsModel>("SELECT * FROM [School.Accounts] WHERE Id = @DepriId", main).Single();
            Assert.Equal((15, 5, 5000m, 10m, 5, 0), (main.ParentId, main.Level, main.OpeningBalance, main.DepriPercent, main.DepriYear, main.IsDepri));
            // The depreciation ledger takes the prefixed name, the parent and the balance, no
            // percent, IsDepri 1, and a DepriId equal to its own Id.
            Assert.Equal(("Acc. Depreciation - " + name, 15, 5000m, 0m, 1, depri.Id), (depri.Name, depri.ParentId, depri.OpeningBalance, depri.DepriPercent, depri.IsDepri, depri.DepriId));
            Assert.Contains(name + " 5000", Rows(f));

            var view = Behind.Get<GridView>(f, "grdViewLedger");
            // Double-clicking the row loads it into the editors and turns Save into Update.
            Ui.DoubleClick(view.GridControl, Rows(f).ToList().IndexOf(name + " 5000"));
            Assert.Equal((name, "Update"), Ui.Run(() => (Behind.Get<TextEdit>(f, "txtName").Text, Behind.Get<SimpleButton>(f, "btnSave").Text)));
            Set(f, "txtName", name + " Oak");
            Set(f, "txtDepriYear", 8m);
            Assert.Equal("Updated successfully", Save(f).Single().Text);
            // ORDER BY IsDepri puts the ledger (0) before its depreciation ledger (1); the rename
            // must reach both while the link stays.
            var after = Behind.Query<AccountsModel>("SELECT * FROM [School.Accounts] WHERE Id IN (@Id, @DepriId) ORDER BY IsDepri", main);
            Assert.Equal(new[] { name + " Oak", "Acc. Depreciation - " + name + " Oak" }, after.Select(a => a.Name));
            Assert.Equal((8, depri.Id), (after[0].DepriYear, after[0].DepriId));

            Ui.Run(() => Behind.Get<LookUpEdit>(f, "lupParent").EditValue = 20);
            Set(f, "txtName", name);
            Assert.Equal("Saved successfully", Save(f).Single().Text);
            // Under group 20 the same name saves as a plain ledger with Nature Credit and DepriId
            // 0.
            Assert.Equal(new[] { "Credit 0" }, Behind.Query<string>("SELECT CONCAT(Nature, ' ', DepriId) FROM [School.Accounts] WHERE ParentId = 20 AND Name = @name", new { name }));
        }

        [Fact]
        public void SaveRefusesAnEmptyNameAndAPercentWithoutYearsOrYearsWithoutAPercent()
        {
            var f = Open();
            Ui.Run(() => Behind.Get<LookUpEdit>(f, "lupParent").EditValue = 15);
            // Counted first so the last assert proves that none of the refused saves wrote a row.
            int count = Behind.Query<int>("SELECT COUNT(*) FROM [School.Accounts]").Single();
            Set(f, "txtName", "  ");
            Assert.Equal("Accounts name is required", Save(f).Single().Text);
            Set(f, "txtName", "Desks");
            Set(f, "txtDepriPecent", 10m);
            Assert.Equal("Depriciation year is required", Save(f).Single().Text);
            Set(f, "txtDepriPecent", 0m);
            Set(f, "txtDepriYear", 5m);
            Assert.Equal("Depriciation percent is required", Save(f).Single().Text);
            Assert.Equal(count, Behind.Query<int>("SELECT COUNT(*) FROM [School.Accounts]").Single());
        }
    }
}
