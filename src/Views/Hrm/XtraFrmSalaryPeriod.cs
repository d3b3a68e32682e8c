/*
 * Lets the user create and edit salary periods, each a year, a month, a day range and a name, and
 * lists the saved periods in a grid. Choosing a year or month resets the day spinners to that
 * month's length and builds a default name such as "March-2025". Double-clicking a grid row loads
 * that period into the editors and stores its id in txtPeriodName.Tag, and a non-null Tag is what
 * makes the next save report "Updated". The two spinner handlers tighten each other's limits so
 * that From never passes To.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using School.DbContext;
using School.Models;
using School.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace School.Views.Hrm
{
    [FormInfo(DisplayName = "Salary Period", Assignable = true)]
    public partial class XtraFrmSalaryPeriod : XtraForm
    {
        /// <summary>
        /// Two Load handlers run: OnLoad fills the lookups and grid, and the designer-wired
        /// XtraFrmSalaryPeriod_Load copies the title into the caption.
        /// </summary>
        public XtraFrmSalaryPeriod()
        {
            InitializeComponent();
            pnlCenter.MakeCenterForm(this);
            Load += OnLoad;
            grdViewSalaryPeriod.DoubleClick += OnViewSalaryPeriodDoubleClick;
        }

        /// <summary>
        /// Example: year 2024 with month 2 gives a last day of 29, so both spinners are capped at
        /// 29, To becomes 29 and the name becomes "February-2024".
        /// </summary>
        void OnYearEditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit year = sender as LookUpEdit;
            if (year == null) return;
            int salaryYear = year.EditValue.ToInt32();
            int salaryMonth = lupSalaryMonth.EditValue.ToInt32();

            DateTime salaryDate = new DateTime(salaryYear, salaryMonth, 1);
            int lastDay = salaryDate.LastDateOfMonth().Day;
            spnFrom.Properties.MaxValue = lastDay;
            spnTo.Properties.MaxValue = lastDay;
            spnTo.EditValue = lastDay;
            txtPeriodName.Text = lupSalaryMonth.Text + "-" + salaryYear;
        }

        /// <summary>
        /// Same steps as the year handler, but the month comes from the sender and the year from
        /// the year lookup.
        /// </summary>
        void OnMonthEditValueChanged(object sender, EventArgs e)
        {
            LookUpEdit month = sender as LookUpEdit;
            if (month == null) return;
            int salaryYear = lupSalaryYear.EditValue.ToInt32();
            int salaryMonth = month.EditValue.ToInt32();

            DateTime salaryDate = new DateTime(salaryYear, salaryMonth, 1);
            int lastDay = salaryDate.LastDateOfMonth().Day;
            spnFrom.Properties.MaxValue = lastDay;
            spnTo.Properties.MaxValue = lastDay;
            spnTo.EditValue = lastDay;
            txtPeriodName.Text = month.Text + "-" + salaryYear;
        }

        void OnViewSalaryPeriodDoubleClick(object sender, EventArgs e)
        {
            GridView view = (GridView)sender;
            Point pt = view.GridControl.PointToClient(Control.MousePosition);
            DoRowDoubleClick(view, pt);
        }

        /// <summary>
        /// Only clicks on a row or a row cell load the focused row; clicks on headers or empty
        /// space do nothing.
        /// </summary>
        void DoRowDoubleClick(GridView view, Point pt)
        {
            GridHitInfo info = view.CalcHitInfo(pt);

            if (info.InRow || info.InRowCell)
            {
                if (!(grdViewSalaryPeriod.GetFocusedRow() is SalaryPeriodModel model))
                    return;
                lupSalaryYear.EditValue = model.PeriodYear.ToInt32();
                // Parses the stored month name back to its number with the current culture, which
                // must match the names OnLoad builds with ToString("MMMM"); "March" gives 3.
                lupSalaryMonth.EditValue = DateTime.ParseExact(model.PeriodMonth, "MMMM", null).Month;
                spnFrom.EditValue = model.From;
                spnTo.EditValue = model.To;
                txtPeriodName.Text = model.PeriodName;
                // The id kept in Tag is what btnSave_Click sends as PeriodId and uses to choose
                // the "Updated" message.
                txtPeriodName.Tag = model.PeriodId;
                btnSave.Text = "Update";
            }
        }

        private void OnLoad(object sender, EventArgs e)
        {
            var salaryYear = new List<object>();
            // Offers four years: last year, this year and the next two.
            for (int i = Settings.Today.Year - 1; i <= Settings.Today.Year + 2; i++)
            {
                salaryYear.Add(new { YearName = i.ToString(), YearValue = i });
            }
           
            DevExHelper.LookUpEditStyle(lupSalaryYear, salaryYear, "YearName", "YearValue", Settings.Today.Year, true, "YearName");
            lupSalaryYear.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            var salaryMonth = new List<object>();
            for (int i = 1; i <= 12; i++)
            {
                // Only the month part of this date is used, to get the month's display name.
                salaryMonth.Add(new { MonthName = new DateTime(1989, i, 1).ToString("MMMM"), MonthValue = i });
            }
            // Attached before the month lookup is styled, so if the helper assigns a value the
            // handler runs with the year lookup already filled; the year handler is attached only
            // after both are set.
            lupSalaryMonth.EditValueChanged += OnMonthEditValueChanged;
            DevExHelper.LookUpEditStyle(lupSalaryMonth, salaryMonth, "MonthName", "MonthValue", Settings.Today.Month, true, "MonthName");
            lupSalaryMonth.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            lupSalaryYear.EditValueChanged += OnYearEditValueChanged;

            LoadSalaryPeriod();
        }

        private void LoadSalaryPeriod()
        {
            var salaryPeriod = SalaryPeriod.Get();
            grdCtrlSalaryPeriod.DataSource = salaryPeriod;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsValid()) return;
            SalaryPeriodModel model = new SalaryPeriodModel
            {
                PeriodId = txtPeriodName.Tag.ToInt32(),
                PeriodName = txtPeriodName.Text,
                PeriodYear = lupSalaryYear.EditValue.ToString(),
                PeriodMonth = lupSalaryMonth.Text,
                From = spnFrom.EditValue.ToInt32(),
                To = spnTo.EditValue.ToInt32(),
                IsProcessed = 0
            };

            bool save = SalaryPeriod.Save(model);
            if (save)
            {
                // Built before ClearForm, because ClearForm sets Tag to null and the message would
                // then always say "Saved".
                string msg = (txtPeriodName.Tag == null ? "Saved" : "Updated") + " successfully";
                ClearForm();
                LoadSalaryPeriod();
                XtraMessageBox.Show(msg, "SIMS", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show("Oops! something is not right", "SIMS", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resets only the name, its stored id and the button text; the year, month and spinners
        /// keep their values.
        /// </summary>
        void ClearForm()
        {
            txtPeriodName.Text = string.Empty;
            txtPeriodName.Tag = null;

            btnSave.Text = @"Save";
            txtPeriodName.Focus();
        }

        /// <summary>
        /// Only the period name is checked; year, month and days are not validated here.
        /// </summary>
        bool IsValid()
        {
            if (txtPeriodName.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("Enter salary period name", "SIMS", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        /// <summary>
        /// Rejects a From value above the current To, for example 31 when To is 30, and otherwise
        /// raises To's minimum to the new From.
        /// </summary>
        private void spnFrom_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.NewValue.ToInt32() > spnTo.EditValue.ToInt32())
                e.Cancel = true;
            else
                spnTo.Properties.MinValue = e.NewValue.ToInt32();
            spnFrom.Properties.MaxValue = spnTo.EditValue.ToInt32();
        }

        /// <summary>
        /// Rejects a To value below the current From and otherwise lowers From's maximum to the new
        /// To.
        /// </summary>
        private void spnTo_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.NewValue.ToInt32() < spnFrom.EditValue.ToInt32())
                e.Cancel = true;
            else
                spnFrom.Properties.MaxValue = e.NewValue.ToInt32();
            spnTo.Properties.MinValue = spnFrom.EditValue.ToInt32();
        }

        private void XtraFrmSalaryPeriod_Load(object sender, EventArgs e)
        {
            lblCaption.Text = Text;
        }
    }
}
