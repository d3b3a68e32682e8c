/*
 * Lists, adds and edits salary heads. On load it fills the salary-type lookup and the grid.
 * Double-clicking a grid row copies that record into the editors. Save sends the editor values to
 * SalaryHead.Save, then clears the editors and reloads the grid. The id stored in
 * txtSalaryHead.Tag is the shared state that marks edit mode: it is set by a row double-click and
 * reset to null by ClearForm.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using School.DbContext;
using School.Utilities;
using School.ViewModels;

namespace School.Views.Hrm
{
    [FormInfo(DisplayName = "Salary Head", Assignable = true)]
    public partial class XtraFrmSalaryHead : XtraForm
    {
        public XtraFrmSalaryHead()
        {
            InitializeComponent();
            pnlCenter.MakeCenterForm(this);
            // The designer also subscribes XtraFrmSalaryHead_Load to Load. It was added first
            // inside InitializeComponent, so it runs before OnLoad.
            Load += OnLoad;
            grdViewSalaryHead.DoubleClick += OnViewSalaryHeadDoubleClick;
        }

        private void OnViewSalaryHeadDoubleClick(object sender, EventArgs e)
        {
            var view = (GridView)sender;
            // DoubleClick carries no coordinates, so the screen mouse position is turned into
            // grid-client coordinates for the hit test.
            var pt = view.GridControl.PointToClient(Control.MousePosition);
            DoRowDoubleClick(view, pt);
        }

        private void DoRowDoubleClick(GridView view, System.Drawing.Point pt)
        {
            var info = view.CalcHitInfo(pt);
            // Only hits on a row or cell load a record; double-clicking a header or empty space
            // does nothing.
            if (info.InRow || info.InRowCell)
            {
                // Reads the focused row rather than the hit row, which relies on the click having
                // already focused it.
                if (!(grdViewSalaryHead.GetFocusedRow() is SalaryHeadViewModel model))
                    return;
                lupSalaryType.EditValue = model.SalaryTypeId;
                txtSalaryHead.Text = model.SalaryHeadName;
                txtSalaryHead.Tag = model.SalaryHeadId;
                chkHeadType.EditValue = model.IsOtherHead;
                btnSave.Text = "Update";
            }
        }
        private void OnLoad(object sender, EventArgs e)
        {
           List<School.Models.SalaryTypeModel> salaryTypes = SalaryType.Get();
            DevExHelper.LookUpEditStyle(lupSalaryType, salaryTypes, "SalaryTypeName", "SalaryTypeId", 1, true, new[] { "SalaryTypeName" });
            lupSalaryType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            LoadSalaryHead();

            txtSalaryHead.Focus();
        }

        private void LoadSalaryHead()
        {
            List<SalaryHeadViewModel> list = SalaryHead.GetAll();
            grdCtrlSalaryHead.DataSource = list;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!IsValid())
                return;

            var model = new Models.SalaryHeadModel
            {
                SalaryHeadId = txtSalaryHead.Tag.ToInt32(),
                SalaryHeadName = txtSalaryHead.Text,
                SalaryTypeId = lupSalaryType.EditValue.ToInt32(),
                IsOtherHead = chkHeadType.EditValue.ToInt32()
            };

            // Captured before Save and ClearForm, because ClearForm nulls the Tag and the success
            // message would otherwise always say "Saved".
            bool isUpdate = txtSalaryHead.Tag != null;
            bool isSaved = SalaryHead.Save(model);
            if (isSaved)
            {
                ClearForm();
                LoadSalaryHead();
                var status = isUpdate ? "Updated successfully" : "Saved successfully";
                MsgBox.Info(status);
            }
            else
            {
                MsgBox.Error();
            }
        }

        private void ClearForm()
        {
            txtSalaryHead.Text = string.Empty;
            // Clearing the Tag returns the form to insert mode. lupSalaryType is not reset and
            // keeps its selection.
            txtSalaryHead.Tag = null;
            btnSave.Text = "Save";
            // 0 matches the check box's ValueUnchecked.
            chkHeadType.EditValue = 0;
            txtSalaryHead.Focus();
        }

        private bool IsValid()
        {
            // A name made only of spaces is rejected, but the untrimmed Text is what gets saved.
            if (txtSalaryHead.Text.Trim().Length == 0)
            {
                MsgBox.Warning("Enter salary header");
                return false;
            }
            // A salary type id of 0 is treated as no selection.
            if (lupSalaryType.EditValue.ToInt32() == 0)
            {
                MsgBox.Warning("Select salary type");
                return false;
            }

            return true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void XtraFrmSalaryHead_Load(object sender, EventArgs e)
        {
            lblCaption.Text = Text;
        }
    }
}
