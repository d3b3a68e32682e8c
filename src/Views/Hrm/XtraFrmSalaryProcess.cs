/*
 * Lets a user pick a salary period, department and employee, then runs or rolls back salary
 * processing for that selection through SalaryProcess and shows a message for the boolean result.
 * The department handler is attached in the constructor, before Load, so when LoadDepartment sets
 * the first department, that event fills the employee list. Both "All" rows carry id 0, which is
 * the value passed on when they are chosen.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using School.DbContext;
using School.Models;
using School.Utilities;
using School.ViewModels;

namespace School.Views.Hrm
{
    [FormInfo(DisplayName = "Salary Process", Assignable = true)]
    public partial class XtraFrmSalaryProcess : XtraForm
    {
        public XtraFrmSalaryProcess()
        {
            InitializeComponent();
            pnlCenter.MakeCenterToForm(this);
            // Subscribing before Load is what lets LoadDepartment's initial selection trigger the
            // first employee load.
            lupDepartment.EditValueChanged += OnDepartmentEditValueChanged;
        }

        private void OnDepartmentEditValueChanged(object sender, EventArgs e)
        {
            LoadEmployee();
            lupEmployee.Focus();
        }

        /// <summary>
        /// Rebuilds the employee list on each department change and resets the selection to "All",
        /// so an employee from the previous department is not left selected.
        /// </summary>
        private void LoadEmployee()
        {
            var deptId = lupDepartment.EditValue.ToInt32();
            var employeeList = Employee.GetWithPhoto(deptId);
            employeeList.Insert(0, new EmployeeViewModel() { EmpId = 0, FormattedEmpName = "All" });
            lupEmployee.Bind(employeeList, "FormattedEmpName", "EmpId",true);
            lupEmployee.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            lupEmployee.EditValue = 0;
        }

        private void XtraFrmSalaryProcess_Load(object sender, EventArgs e)
        {
            lblCaption.Text = this.Text;
            // Periods load first; loading departments immediately fires LoadEmployee through the
            // selection change.
            LoadSalaryPeriod();
            LoadDepartment();
        }

        private void LoadDepartment()
        {
            var data = Department.Get();
            data.Insert(0, new DepartmentModel() { Id = 0, Name = "All" });
            lupDepartment.Bind(data, "Name", "Id", true);
            lupDepartment.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // The inserted "All" row keeps the list non-empty, so this selects id 0, changing
            // EditValue from its unset state and raising EditValueChanged.
            if (data.Any()) lupDepartment.EditValue = data.First().Id;
        }

        private void LoadSalaryPeriod()
        {
            var data = SalaryPeriod.Get();
            lupPeriod.Bind(data, "PeriodName", "PeriodId", true);
            lupPeriod.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // Preselects the first period returned; with no periods, nothing is selected.
            if (data.Any()) lupPeriod.EditValue = data.First().PeriodId;
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            var periodId = lupPeriod.EditValue.ToInt32();
            var deptId = lupDepartment.EditValue.ToInt32();
            var empId = lupEmployee.EditValue.ToInt32();
            // A department or employee id of 0 here comes from the "All" row.
            var result = SalaryProcess.Salary(periodId, deptId, empId);
            if (result)
            {
                MsgBox.Info("Salar Processed Successfully");
            }
            else
            {
                MsgBox.Error();
            }
        }

        private void btnRollbackProcess_Click(object sender, EventArgs e)
        {
            var periodId = lupPeriod.EditValue.ToInt32();
            var deptId = lupDepartment.EditValue.ToInt32();
            var empId = lupEmployee.EditValue.ToInt32();
            // Rollback reads the same three selections as Process.
            var result = SalaryProcess.SalaryRollBack(periodId, deptId, empId);
            if (result)
            {
                MsgBox.Info("Rollback Processed Successfully");
            }
            else
            {
                MsgBox.Error();
            }
        }
    }
}
