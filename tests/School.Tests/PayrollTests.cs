/*
 * Drives the payroll screens through their controls as a user would, and checks both what they
 * display and what they write to the database. Each test signs in and opens a screen as a child of
 * the main window. It then sets editors and clicks buttons inside Ui.Run or Ui.Answer, and
 * compares pipe-joined grid rows or decimal amounts with rows read back through Behind.Query.
 * Ui.Answer gathers the dialogs an action raises, answered in turn with the given results, so
 * their texts can be checked in order. Tests that add or process rows delete or roll them back, so
 * the next run meets the same data.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using School.Libs.Dapper;
using School.Utilities;
using School.Views.Hrm;
using School.ViewModels;
using Xunit;

namespace School.Tests
{
    /// <summary>
    /// xUnit builds one instance per test and disposes it afterwards, so every test ends with all
    /// windows closed by Ui.CloseAll.
    /// </summary>
    public class PayrollTests : IDisposable
    {
        public void Dispose() => Ui.CloseAll();

        /// <summary>A payroll screen as a tab of the main window, as the menu shows it.</summary>
        static T Open<T>() where T : Form, new()
        {
            Behind.SignIn();
            // The main window and the screen are created and shown on the UI thread, with the
            // screen as an MDI child of the main window. The returned form is then only touched
            // through Ui.Run or the helpers below.
            return Ui.Run(() => { var main = new XtraFrmMain(); main.Show(); var f = new T { MdiParent = main }; f.Show(); return f; });
        }

        static T Get<T>(Form f, string name) => Behind.Get<T>(f, name);
        static void Click(Form f, string button) => Get<SimpleButton>(f, button).PerformClick();
        /// <summary>
        /// Single throws unless the grid control holds exactly one DataGridView, so the helpers
        /// always read the one grid that shows the cells.
        /// </summary>
        static DataGridView Cells(Form f, string grid) => Ui.All(Get<GridControl>(f, grid)).OfType<DataGridView>().Single();
        /// <summary>
        /// Each row becomes its cells' formatted values joined by '|', so a head row reads
        /// 'Overtime|Addition' and the assertions compare plain strings.
        /// </summary>
        static string[] Shown(Form f, string grid) => Ui.Run(() =>
            Cells(f, grid).Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))).ToArray());
        /// <summary>
        /// The lookup's choices are read from the one ComboBox inside it, and every item is cast to
        /// string.
        /// </summary>
        static string[] Items(LookUpEdit lookUp) => Ui.Run(() => Ui.All(lookUp).OfType<ComboBox>().Single().Items.Cast<string>().ToArray());

        /// <summary>Double-clicks the grid row whose text starts with text.</summary>
        static void DoubleClickRow(Form f, string grid, string view, string text) => Ui.Run(() =>
            Ui.DoubleClick(Get<GridView>(f, view).GridControl, Array.FindIndex(Shown(f, grid), r => r.StartsWith(text + "|"))));

        [Fact]
        public void SalaryHeadListsAddsAndUpdatesHeads()
        {
            Behind.SignIn();
            // Heads left from an earlier run are removed, so the Single() query on the 'Overtime%'
            // pattern further down finds only this test's head.
            Connection.ExecuteSql("DELETE FROM [School.SalaryHead] WHERE SalaryHeadName LIKE 'Overtime%'");
            var form = Open<XtraFrmSalaryHead>();
            var heads = Behind.Query<SalaryHeadViewModel>("SELECT h.SalaryHeadName, t.SalaryTypeName FROM [School.SalaryHead] h INNER JOIN [School.SalaryType] t ON t.SalaryTypeId = h.SalaryTypeId");
            // The grid must list every stored head with its type name, in the order the query
            // returns them.
            Assert.Equal(heads.Select(h => h.SalaryHeadName + "|" + h.SalaryTypeName), Shown(form, "grdCtrlSalaryHead"));
            Assert.Equal(new[] { "Addition", "Deduction" }, Items(Get<LookUpEdit>(form, "lupSalaryType")));

            var name = "Overtime";
            // The first save happens with an empty name and must only prompt. The second save
            // happens after filling name, type and check, and must save. Both boxes are answered
            // with OK in the order they appear.
            var dialogs = Ui.Answer(() =>
            {
                Click(form, "btnSave");
                Get<TextEdit>(form, "txtSalaryHead").Text = name;
                Get<LookUpEdit>(form, "lupSalaryType").EditValue = 1;
                Get<CheckEdit>(form, "chkHeadType").Checked = true;
                Click(form, "btnSave");
            }, DialogResult.OK, DialogResult.OK);
            Assert.Equal(new[] { "Enter salary header", "Saved successfully" }, dialogs.Select(d => d.Text));
            // Type 1 is displayed as Addition, so the new row reads 'Overtime|Addition'.
            Assert.Contains(name + "|Addition", Shown(form, "grdCtrlSalaryHead"));

            // The double-click loads the row back into the editors and turns the save button into
            // Update.
            DoubleClickRow(form, "grdCtrlSalaryHead", "grdViewSalaryHead", name);
            Ui.Run(() =>
            {
                Assert.Equal("Update", Get<SimpleButton>(form, "btnSave").Text);
                Assert.True(Get<CheckEdit>(form, "chkHeadType").Checked);
                Get<TextEdit>(form, "txtSalaryHead").Text = name + " pay";
                Get<LookUpEdit>(form, "lupSalaryType").EditValue = 2;
            });
            Assert.Equal("Updated successfully", Ui.Answer(() => Click(form, "btnSave"), DialogResult.OK).Single().Text);
            var saved = Behind.Query<SalaryHeadViewModel>(
                "SELECT SalaryHeadName, SalaryTypeId, IsOtherHead FROM [School.SalaryHead] WHERE SalaryHeadName LIKE @Pattern", new { Pattern = name + "%" }).Single();
            // The stored row carries the new name and type 2, and IsOtherHead is 1 because
            // chkHeadType was checked when the head was added.
            Assert.Equal((name + " pay", 2, 1), (saved.SalaryHeadName, saved.SalaryTypeId, saved.IsOtherHead));
            // After an update, the button returns to Save, ready for a new head.
            Assert.Equal("Save", Ui.Run(() => Get<SimpleButton>(form, "btnSave").Text));
        }

        [Fact]
        public void SalaryPeriodFollowsTheMonthAndAddsAndUpdatesPeriods()
        {
            var form = Open<XtraFrmSalaryPeriod>();
            var today = DateTime.Today;
            SpinEdit from = Get<SpinEdit>(form, "spnFrom"), to = Get<SpinEdit>(form, "spnTo");
            var name = Get<TextEdit>(form, "txtPeriodName");
            Ui.Run(() =>
            {
                Assert.Equal(today.Year, Get<LookUpEdit>(form, "lupSalaryYear").EditValue);
                Assert.Equal(today.Month, Get<LookUpEdit>(form, "lupSalaryMonth").EditValue);
                // The period end defaults to the last day of the current month.
                Assert.Equal(DateTime.DaysInMonth(today.Year, today.Month), to.EditValue.ToInt32());
                Assert.Equal(today.ToString("MMMM") + "-" + today.Year, name.Text);

                Get<LookUpEdit>(form, "lupSalaryYear").EditValue = 2028;
                Get<LookUpEdit>(form, "lupSalaryMonth").EditValue = 2;
                // February 2028 renames the period and moves the end to 29, because 2028 is a leap
                // year.
                Assert.Equal(("February-2028", 29), (name.Text, to.EditValue.ToInt32()));
                // Setting the inner NumericUpDown acts as typing into the spin editor, and the
                // SpinEdit's EditValue follows it to 20.
                var typed = Ui.All(to).OfType<NumericUpDown>().Single();
                typed.Value = 20;
                Assert.Equal((20m, 20), (typed.Value, to.EditValue.ToInt32()));
                from.EditValue = 21;
                // A start after the end (21 against 20) is not kept, and the start falls back to
                // 1.
                Assert.Equal(1, from.EditValue.ToInt32());
                from.EditValue = 5;
                to.EditValue = 4;
                // A start of 5 is accepted. An end of 4, below that start, is refused, so the end
                // stays 20.
                Assert.Equal((5, 20), (from.EditValue.ToInt32(), to.EditValue.ToInt32()));
            });
            // The form saves once, then the name is cleared and saved again. The second save is
            // refused with a prompt, so only one period is added.
            var dialogs = Ui.Answer(() => { Click(form, "btnSave"); name.Text = ""; Click(form, "btnSave"); }, DialogResult.OK, DialogResult.OK);
            Assert.Equal(new[] { "Saved successfully", "Enter salary period name" }, dialogs.Select(d => d.Text));
            // The second column joins the month name, year, start day and end day:
            // February-2028-5-20.
            Assert.Contains("February-2028|February-2028-5-20", Shown(form, "grdCtrlSalaryPeriod"));

            DoubleClickRow(form, "grdCtrlSalaryPeriod", "grdViewSalaryPeriod", "February-2028");
            Ui.Run(() =>
            {
                Assert.Equal(("February-2028", "Update"), (name.Text, Get<SimpleButton>(form, "btnSave").Text));
                // The lookups hold boxed ints, so they are cast before the comparison.
                Assert.Equal((2028, 2, 5, 20), ((int)Get<LookUpEdit>(form, "lupSalaryYear").EditValue, (int)Get<LookUpEdit>(form, "lupSalaryMonth").EditValue, from.EditValue.ToInt32(), to.EditValue.ToInt32()));
                to.EditValue = 25;
                name.Text = "Feb-2028";
            });
            Assert.Equal("Updated successfully", Ui.Answer(() => Click(form, "btnSave"), DialogResult.OK).Single().Text);
            // Only one row mentions 2028 after the update, so the period was changed in place
            // rather than added again.
            Assert.Equal(new[] { "Feb-2028|February-2028-5-25" }, Shown(form, "grdCtrlSalaryPeriod").Where(r => r.Contains("2028")));
            // The 2028 periods are removed so the next run can add February 2028 again.
            Connection.ExecuteSql("DELETE FROM [School.SalaryPeriod] WHERE PeriodYear = '2028'");
        }

        static decimal[] Amounts(Form f, string view) => Ui.Run(() =>
        {
            var v = Get<GridView>(f, view);
            // Each row's amount is read from its bound SalaryHeadViewModel in view order, so the
            // values compare as decimals rather than as formatted text.
            return Enumerable.Range(0, v.RowCount).Select(i => ((SalaryHeadViewModel)v.GetRow(i)).Amount).ToArray();
        });

        /// <summary>Types an amount into a row's cell as a user does: the cell editor opens, takes the text and closes.</summary>
        static void Type(Form f, string grid, int row, string text) => Ui.Run(() =>
        {
            var cells = Cells(f, grid);
            // The amount sits in the last column. It has to be the current cell before BeginEdit
            // can open its editor.
            cells.CurrentCell = cells[cells.Columns.Count - 1, row];
            cells.BeginEdit(true);
            cells.EditingControl.Text = text;
            // EndEdit commits the text to the row, as leaving the cell would, and this is what
            // makes the form update its total.
            cells.EndEdit();
        });

        [Fact]
        public void SalaryStructureIsTypedOrGeneratedFromThePolicyAndSaved()
        {
            var form = Open<XtraFrmSalaryStructure>();
            LookUpEdit department = Get<LookUpEdit>(form, "lupDepartment"), employee = Get<LookUpEdit>(form, "lupEmployee");
            Assert.Equal(new[] { "Administration", "Science", "Arts" }, Items(department));
            Ui.Run(() => department.EditValue = 2);
            // Department 2 narrows the employee lookup to its two employees, each shown as '(id)
            // name'.
            Assert.Equal(new[] { "(2) Nasima Akter", "(3) Kamal Hossain" }, Items(employee));
            Ui.Run(() => employee.EditValue = 3);
            var photo = Behind.Query<byte[]>("SELECT Photo FROM [School.Employee] WHERE EmpId = 3").Single();
            // The picture editor must hold exactly the photo bytes stored for employee 3.
            Assert.Equal(photo, Ui.Run(() => Get<PictureEdit>(form, "picEmpPhoto").EditValue));
            // Only the head names are compared, by keeping the text before the first '|'.
            Assert.Equal(new[] { "Basic Salary|", "House Rent|", "Medical Allowance|", "Conveyance|" }, Shown(form, "grdCtrlAddition").Select(r => r.Split('|')[0] + "|"));
            var stored = Behind.Query<decimal>("SELECT Amount FROM [School.SalaryStructure] WHERE EmpId = 3 ORDER BY SalaryHeadId");
            decimal[] additions = Amounts(form, "grdViewAddition"), deductions = Amounts(form, "grdViewDeduction");
            // Additions followed by deductions, in grid order, must equal the stored amounts
            // ordered by head id.
            Assert.Equal(stored, additions.Concat(deductions));

            // By hand: the running total takes the typed amount in place of the row's old one (with the deductions, as written).
            Type(form, "grdCtrlAddition", 1, "9500");
            // For example, with additions 20000, 8000, 3000 and 2000 and a deduction of 1000,
            // typing 9500 in row 1 gives 20000 + 9500 + 3000 + 2000 + 1000 = 35500.
            Assert.Equal(additions.Sum() - additions[1] + 9500m + deductions.Sum(), Ui.Run(() => Get<TextEdit>(form, "txtTotalGrossSalary").EditValue.ToDecimal()));
            Assert.Equal(9500m, Amounts(form, "grdViewAddition")[1]);

            Ui.Run(() =>
            {
                Get<CheckEdit>(form, "chkBySalaryPolicy").Checked = true;
                Get<TextEdit>(form, "txtGrossSalary").Text = "42000";
                // With the policy box checked, Generate spreads the typed gross over the heads.
                Click(form, "btnGenerate");
            });
            // From 42000 the additions get 50%, 25%, 15% and 10% (21000, 10500, 6300, 4200), and
            // the deductions get 10% and 5% (4200, 2100).
            Assert.Equal(new[] { 21000m, 10500m, 6300m, 4200m, 4200m, 2100m }, Amounts(form, "grdViewAddition").Concat(Amounts(form, "grdViewDeduction")));
            // Amounts are displayed with two decimals.
            Assert.Contains("Conveyance|4200.00", Shown(form, "grdCtrlAddition"));
            Assert.Equal("Saved Successfully", Ui.Answer(() => Click(form, "btnSave"), DialogResult.OK).Single().Text);
            // The saved rows, ordered by head id, hold the six generated amounts. The 9500 typed
            // earlier was replaced before the save.
            Assert.Equal(new[] { 21000m, 10500m, 6300m, 4200m, 4200m, 2100m }, Behind.Query<decimal>("SELECT Amount FROM [School.SalaryStructure] WHERE EmpId = 3 ORDER BY SalaryHeadId"));

            // Switching away and back reloads employee 3 from the database.
            Ui.Run(() => { employee.EditValue = 2; employee.EditValue = 3; });
            Assert.Equal(new[] { 21000m, 10500m, 6300m, 4200m }, Amounts(form, "grdViewAddition"));
            // The gross is filled back from the additions: 21000 + 10500 + 6300 + 4200 = 42000.
            Assert.Equal(42000m, Ui.Run(() => Get<TextEdit>(form, "txtGrossSalary").EditValue.ToDecimal()));
        }

        [Fact]
        public void SalaryProcessWritesAndRollsBackForAllADepartmentOrOneEmployee()
        {
            var form = Open<XtraFrmSalaryProcess>();
            LookUpEdit department = Get<LookUpEdit>(form, "lupDepartment"), employee = Get<LookUpEdit>(form, "lupEmployee");
            var period = Ui.Run(() => Get<LookUpEdit>(form, "lupPeriod").EditValue.ToInt32());
            // The period lookup starts on the lowest period not yet processed.
            Assert.Equal(Behind.Query<int>("SELECT MIN(PeriodId) FROM [School.SalaryPeriod] WHERE IsProcessed = 0").Single(), period);
            // With no department chosen, the employee lookup lists 'All' followed by every
            // employee.
            Assert.Equal(new[] { "All", "(1) Rahim Uddin", "(2) Nasima Akter", "(3) Kamal Hossain", "(4) Farhana Rahman" }, Items(employee));
            // Each processed employee of the period is summarised as 'id:count:total'. For
            // example, six lines for employee 3 totalling 42000 read '3:6:42000', so a whole run
            // compares as one string.
            string Lines() => string.Join(" ", Behind.Query<SalaryStructureRow>(
                "SELECT EmpId, COUNT(*) AS N, SUM(Amount) AS Amount FROM [School.SalaryProcess] WHERE PeriodId = @period GROUP BY EmpId ORDER BY EmpId", new { period }).Select(r => $"{r.EmpId}:{r.N}:{r.Amount:0}"));
            // This is the same summary over the structures, because processing must copy each
            // employee's structure lines unchanged.
            var structures = string.Join(" ", Behind.Query<SalaryStructureRow>(
                "SELECT EmpId, COUNT(*) AS N, SUM(Amount) AS Amount FROM [School.SalaryStructure] GROUP BY EmpId ORDER BY EmpId").Select(r => $"{r.EmpId}:{r.N}:{r.Amount:0}"));
            void Press(string button, string message) => Assert.Equal(message, Ui.Answer(() => Click(form, button), DialogResult.OK).Single().Text);

            // With department and employee unset, processing covers everyone, and the rollback
            // below removes every line of the period.
            Press("btnProcess", "Salar Processed Successfully");
            Assert.Equal(structures, Lines());
            Press("btnRollbackProcess", "Rollback Processed Successfully");
            Assert.Equal("", Lines());

            Ui.Run(() => department.EditValue = 2);
            Assert.Equal(new[] { "All", "(2) Nasima Akter", "(3) Kamal Hossain" }, Items(employee));
            Press("btnProcess", "Salar Processed Successfully");
            // Department 2 with 'All' processes only its employees 2 and 3.
            Assert.Equal(structures.Split(' ').Where(s => s.StartsWith("2:") || s.StartsWith("3:")), Lines().Split(' '));
            Ui.Run(() => employee.EditValue = 3);
            Press("btnRollbackProcess", "Rollback Processed Successfully");
            // Choosing employee 3 rolls back only that employee and leaves employee 2's lines.
            Assert.Equal(structures.Split(' ').Where(s => s.StartsWith("2:")), Lines().Split(' '));
            Ui.Run(() => { department.EditValue = 1; employee.EditValue = 1; });
            Press("btnProcess", "Salar Processed Successfully");
            // Employee 1 adds lines beside employee 2's remaining ones. Only the 'id:' prefixes
            // are compared.
            Assert.Equal(new[] { "1:", "2:" }, Lines().Split(' ').Select(s => s.Substring(0, 2)));
            Ui.Run(() => department.EditValue = 0);
            Press("btnRollbackProcess", "Rollback Processed Successfully");
            // Department 0 means every department again, so this rollback clears whatever is left
            // in the period.
            Assert.Equal("", Lines());
        }

        [Fact]
        public void SalaryStructureTotalFollowsTheEmployeeAndClearZeroesTheGridsAndTheTotal()
        {
            var form = Open<XtraFrmSalaryStructure>();
            LookUpEdit employee = Get<LookUpEdit>(form, "lupEmployee");
            TextEdit total = Get<TextEdit>(form, "txtTotalGrossSalary");
            Ui.Run(() => { Get<LookUpEdit>(form, "lupDepartment").EditValue = 2; employee.EditValue = 3; });
            Type(form, "grdCtrlAddition", 1, "9500");
            // The 9500 typed for employee 3 is not carried over. Switching to employee 2 sets the
            // total to that employee's stored sum.
            Ui.Run(() => employee.EditValue = 2);
            var stored = Behind.Query<decimal>("SELECT SUM(Amount) FROM [School.SalaryStructure] WHERE EmpId = 2").Single();
            Assert.Equal(stored, Ui.Run(() => total.EditValue.ToDecimal()));
            Ui.Run(() => Get<CheckEdit>(form, "chkBySalaryPolicy").Checked = true);
            // Checking the policy box fills the gross field with that same total.
            Assert.Equal(stored, Ui.Run(() => Get<TextEdit>(form, "txtGrossSalary").EditValue.ToDecimal()));

            Ui.Run(() => { Get<CheckEdit>(form, "chkBySalaryPolicy").Checked = false; Click(form, "btnClear"); });
            // Clear leaves every addition and deduction at 0.00 and the total at 0.
            Assert.All(Shown(form, "grdCtrlAddition").Concat(Shown(form, "grdCtrlDeduction")), r => Assert.EndsWith("|0.00", r));
            Assert.Equal(0m, Ui.Run(() => total.EditValue.ToDecimal()));
        }

        [Fact]
        public void AnExtraHeadIsPaidAndRolledBackForOneEmployeeADepartmentOrEveryoneBesideTheStructureLines()
        {
            // As a bonus screen would: the structure lines of everyone, then a Festival Bonus (head 7) added and rolled back.
            Behind.SignIn();
            // This is the same period the process screen starts on.
            var period = Behind.Query<int>("SELECT MIN(PeriodId) FROM [School.SalaryPeriod] WHERE IsProcessed = 0").Single();
            // Lists 'EmpId:SalaryHeadId' for the period's lines, either the structure lines (other
            // 0) or the extra-head lines (other 1).
            string Lines(int other) => string.Join(" ", Behind.Query<string>(
                "SELECT CONCAT(EmpId, ':', SalaryHeadId) FROM [School.SalaryProcess] WHERE PeriodId = @period AND IsOtherHead = @other ORDER BY EmpId, SalaryHeadId", new { period, other }));
            // Department 0 with employee 0 processes every structure line first. The extra head is
            // then added beside those lines.
            Assert.True(School.DbContext.SalaryProcess.Salary(period, 0, 0));
            var structure = Lines(0);
            // Each case gives department, employee and the expected extra lines: employee 1 alone,
            // department 2 (employees 2 and 3), or everyone.
            foreach (var (department, employee, bonus) in new[] { (0, 1, "1:7"), (2, 0, "2:7 3:7"), (0, 0, "1:7 2:7 3:7") })
            {
                Assert.True(School.DbContext.SalaryProcess.Salary(period, department, employee, 7, 1000m));
                Assert.Equal(bonus, Lines(1));
                Assert.True(School.DbContext.SalaryProcess.SalaryRollBack(period, department, employee, 7, 1000m));
                // The rollback with the same head and amount removes only the extra lines and
                // leaves the structure lines as they were.
                Assert.Equal(("", structure), (Lines(1), Lines(0)));
            }
            // A full rollback leaves the period unprocessed for the other tests.
            Assert.True(School.DbContext.SalaryProcess.SalaryRollBack(period, 0, 0));
        }

        /// <summary>
        /// The query's EmpId, N and Amount columns map onto these public fields by name. N is the
        /// line count.
        /// </summary>
        public class SalaryStructureRow { public int EmpId; public long N; public decimal Amount; }
    }
}
