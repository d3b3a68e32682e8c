/*
 * Edits one employee's salary structure. Picking a department fills the employee lookup, and
 * picking an employee loads that employee's salary heads into an addition grid and a deduction
 * grid; Save writes every row's amount back for that employee. The policy checkbox switches
 * between two modes that share the grids. Unchecked, amounts are typed into the grids and the
 * EditValueChanging handlers keep a read-only total up to date. Checked, the grids are read-only
 * and Generate fills amounts from salary policies as percentages of the entered gross value. The
 * grids' List<SalaryHeadViewModel> data sources are the state every handler reads and changes, so
 * amounts are changed in place and followed by RefreshDataSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using School.DbContext;
using School.Utilities;
using School.ViewModels;

namespace School.Views.Hrm
{
    [FormInfo(DisplayName = "Salary Structure", Assignable = true)]
    public partial class XtraFrmSalaryStructure : XtraForm
    {
        /// <summary>
        /// The department handler is attached before Load, so assigning the first department in
        /// LoadDepartment already runs it. OnLoad is attached after the designer-wired Load
        /// handler, so it runs second.
        /// </summary>
        public XtraFrmSalaryStructure()
        {
            InitializeComponent();
            lupDepartment.EditValueChanged += OnDepartmentEditValueChanged;
            pnlCenter.MakeCenterForm(this);
            DevExHelper.ReadOnly(txtTotalGrossSalary);
            Load += OnLoad;
        }

        /// <summary>
        /// Clear zeroes the outgoing grid lists, then the employee lookup is rebound for the new
        /// department and the grids are rebound to the lists from SalaryHead.Get() until an
        /// employee is picked.
        /// </summary>
        private void OnDepartmentEditValueChanged(object sender, EventArgs e)
        {
            Clear();
            LoadEmployee();
            LoadSalaryHeads();
            lupEmployee.Focus();
        }

        private void LoadEmployee()
        {
            var id = lupDepartment.EditValue.ToInt32();
            var list = Employee.GetWithPhoto(id);
            lupEmployee.Bind(list, "FormattedEmpName", "EmpId", showHeader: true);
            lupEmployee.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // LoadEmployee runs on every department change, so the handler is removed before it is
            // added to keep exactly one subscription.
            lupEmployee.EditValueChanged -= OnEmployeeEditValueChanged;
            lupEmployee.EditValueChanged += OnEmployeeEditValueChanged;
        }

        private void OnLoad(object sender, EventArgs e)
        {
            LoadDepartment();
            LoadSalaryHeads();
            // The designer starts the checkbox as checked, so setting false here raises
            // CheckedChanged. That leaves the form in manual-entry mode, with editable amounts, a
            // visible total, and gross entry and Generate disabled.
            chkBySalaryPolicy.Checked = false;
        }

        private void LoadDepartment()
        {
            var departments = Department.Get();
            lupDepartment.Bind(departments, "Name", "Id", showHeader: true);
            lupDepartment.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // Assigning the first Id raises EditValueChanged, which loads that department's
            // employees. With no departments the employee lookup is never bound.
            if (departments.Any())
                lupDepartment.EditValue = departments.First().Id;
        }

        private void OnEmployeeEditValueChanged(object sender, EventArgs e)
        {
            var lup = sender as LookUpEdit;
            if (lup == null) return;

            // A selection that does not yield an EmployeeViewModel, such as a cleared value,
            // leaves the photo and the grids unchanged.
            var employee = lup.GetSelectedDataRow() as EmployeeViewModel;
            if (employee == null) return;

            picEmpPhoto.EditValue = employee.Photo;
            LoadSalaryStructure(employee.EmpId);
        }

        private void LoadSalaryStructure(int empId)
        {
            var heads = SalaryHead.Get(empId);
            // Heads whose SalaryTypeName is neither Addition nor Deduction appear in neither grid
            // and so are never saved.
            var additionHeads = heads.Where(x => x.SalaryTypeName.Equals("Addition")).ToList();
            var deductionHeads = heads.Where(x => x.SalaryTypeName.Equals("Deduction")).ToList();
            grdCtrlAddition.DataSource = additionHeads;
            grdCtrlDeduction.DataSource = deductionHeads;
            // The total adds both lists as stored. With additions 500 and 300 and a deduction 100
            // it is 900, while in policy mode the gross box takes only the addition sum, 800.
            txtTotalGrossSalary.EditValue = additionHeads.Sum(x => x.Amount) + deductionHeads.Sum(x => x.Amount);
            if (chkBySalaryPolicy.Checked)
                txtGrossSalary.EditValue = additionHeads.Sum(x => x.Amount);
        }

        private void LoadSalaryHeads()
        {
            var heads = SalaryHead.Get();
            var additionHeads = heads.Where(x => x.SalaryTypeName.Equals("Addition")).ToList();
            var deductionHeads = heads.Where(x => x.SalaryTypeName.Equals("Deduction")).ToList();
            grdCtrlAddition.DataSource = additionHeads;
            grdCtrlDeduction.DataSource = deductionHeads;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Both grids must be bound to lists or nothing is saved. One model is built per grid
            // row, zero amounts included, using the employee currently selected in the lookup.
            var additionHeads = grdCtrlAddition.DataSource as List<SalaryHeadViewModel>;
            var deductionHeads = grdCtrlDeduction.DataSource as List<SalaryHeadViewModel>;

            if (additionHeads == null || deductionHeads == null) return;

            var empId = lupEmployee.EditValue.ToInt32();
            var structures = new List<Models.SalaryStructureModel>();
            structures.AddRange(additionHeads.Select(x => new Models.SalaryStructureModel
            {
                EmpId = empId,
                SalaryHeadId = x.SalaryHeadId,
                Amount = x.Amount
            }));

            structures.AddRange(deductionHeads.Select(x => new Models.SalaryStructureModel
            {
                EmpId = empId,
                SalaryHeadId = x.SalaryHeadId,
                Amount = x.Amount
            }));

            if (SalaryStructure.Save(empId, structures))
                MsgBox.Info("Saved Successfully");
            else
                MsgBox.Error();
        }

        private void Clear()
        {
            var additionHeads = grdCtrlAddition.DataSource as List<SalaryHeadViewModel>;
            var deductionHeads = grdCtrlDeduction.DataSource as List<SalaryHeadViewModel>;
            if (additionHeads == null || deductionHeads == null) return;

            // Amounts are zeroed in place on the bound lists, which raise no change notification,
            // so RefreshDataSource is needed to redraw the grids.
            additionHeads.ForEach(x => x.Amount = 0m);
            deductionHeads.ForEach(x => x.Amount = 0m);
            grdCtrlAddition.RefreshDataSource();
            grdCtrlDeduction.RefreshDataSource();
            txtTotalGrossSalary.EditValue = 0m;

            // Outside policy mode only the amounts and their total are reset, and the gross value
            // and photo are kept.
            if (!chkBySalaryPolicy.Checked) return;
            txtGrossSalary.EditValue = 0m;
            picEmpPhoto.EditValue = null;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Clear();
        }

        private void repAdditionAmountItemEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// EditValueChanging fires before the cell commits, so the focused row's Amount still holds
        /// its old value; that row is skipped and e.NewValue is added instead. Loop indexes serve
        /// as row handles, which holds because sorting and grouping are disabled. Example:
        /// additions 100 and 200 with the 200 cell retyped as 250, plus deductions 50, give 100 +
        /// 50 + 250 = 400.
        /// </summary>
        private void OnAdditionAmountEditValueChanging(object sender, ChangingEventArgs e)
        {
            var rowHandle = grdViewAddition.FocusedRowHandle;
            decimal excludedTotal = 0;
            for (int i = 0; i < grdViewAddition.RowCount; i++)
            {
                if (i == rowHandle) continue;

                var rowData = grdViewAddition.GetRow(i) as SalaryHeadViewModel;
                if (rowData == null) continue;

                excludedTotal += rowData.Amount;
            }
            // If the deduction view is not bound to a list, the total is left as it was.
            var deductionHeads = grdViewDeduction.DataSource as List<SalaryHeadViewModel>;
            if (deductionHeads == null) return;
            var total = excludedTotal + deductionHeads.Sum(d => d.Amount);
            txtTotalGrossSalary.EditValue = total + e.NewValue.ToDecimal();
        }

        private void chkBySalaryPolicy_CheckedChanged(object sender, EventArgs e)
        {
            // Checked turns on policy mode, which enables gross entry and Generate, hides the
            // total and makes amounts read-only. Unchecked reverses each of these.
            txtGrossSalary.Enabled = chkBySalaryPolicy.Checked;
            txtGrossSalary.EditValue = 0m;

            btnGenerate.Enabled = chkBySalaryPolicy.Checked;

            txtTotalGrossSalary.Visible = !chkBySalaryPolicy.Checked;
            lblTotalGrossSalary.Visible = !chkBySalaryPolicy.Checked;

            colAdditionAmount.OptionsColumn.AllowEdit = !chkBySalaryPolicy.Checked;
            colAdditionAmount.OptionsColumn.ReadOnly = chkBySalaryPolicy.Checked;

            colDeductionAmount.OptionsColumn.AllowEdit = !chkBySalaryPolicy.Checked;
            colDeductionAmount.OptionsColumn.ReadOnly = chkBySalaryPolicy.Checked;

            // Gross is reset to 0 first and then, in policy mode only, seeded from a positive
            // current total, so a total of 900 becomes a gross of 900.
            var amount = txtTotalGrossSalary.EditValue.ToDecimal();
            if (chkBySalaryPolicy.Checked && amount > 0m)
                txtGrossSalary.EditValue = amount;
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            var additionHeads = grdCtrlAddition.DataSource as List<SalaryHeadViewModel>;
            var deductionHeads = grdCtrlDeduction.DataSource as List<SalaryHeadViewModel>;
            if (additionHeads == null || deductionHeads == null) return;

            var sumAmount = txtGrossSalary.EditValue.ToDecimal();
            var policies = SalaryPolicy.Get();

            // Each policy sets at most one head, looked up by SalaryHeadId among the additions
            // first and only then among the deductions. Heads without a matching policy keep their
            // amounts, and policies matching no row are ignored.
            foreach (var policy in policies)
            {
                var addition = additionHeads.FirstOrDefault(x => x.SalaryHeadId == policy.SalaryHeadId);
                if (addition != null)
                {
                    addition.Amount = Helper.GetPercentAmount(sumAmount, policy.Percent);
                }

                else
                {
                    var deduction = deductionHeads.FirstOrDefault(x => x.SalaryHeadId == policy.SalaryHeadId);
                    if (deduction != null)
                        deduction.Amount = Helper.GetPercentAmount(sumAmount, policy.Percent);
                }
            }

            // The total is recomputed from the updated lists, and both grids are refreshed because
            // the in-place changes raise no notification.
            txtTotalGrossSalary.EditValue = additionHeads.Sum(a => a.Amount) + deductionHeads.Sum(d => d.Amount);
            grdCtrlAddition.RefreshDataSource();
            grdCtrlDeduction.RefreshDataSource();
        }

        /// <summary>
        /// Mirrors the addition handler with the grids swapped: the total is the other deduction
        /// rows, plus all additions, plus the typed value.
        /// </summary>
        private void OnDeductionAmountEditValueChanging(object sender, ChangingEventArgs e)
        {
            var rowHandle = grdViewDeduction.FocusedRowHandle;
            decimal excludedTotal = 0;
            for (int i = 0; i < grdViewDeduction.RowCount; i++)
            {
                if (i == rowHandle) continue;

                var rowData = grdViewDeduction.GetRow(i) as SalaryHeadViewModel;
                if (rowData == null) continue;

                excludedTotal += rowData.Amount;
            }

            var additionHeads = grdViewAddition.DataSource as List<SalaryHeadViewModel>;
            if (additionHeads == null) return;
            var total = excludedTotal + additionHeads.Sum(d => d.Amount);
            txtTotalGrossSalary.EditValue = total + e.NewValue.ToDecimal();
        }

        /// <summary>
        /// Copies the form's Text into the caption label. It runs on Load before OnLoad.
        /// </summary>
        private void XtraFrmSalaryStructure_Load(object sender, EventArgs e)
        {
            lblCaption.Text = Text;
        }
    }
}
