/*
 * Windows form for keeping ledger accounts under a chosen ledger group. On load the group lookup
 * is filled and a default group is picked. Each change of group shows or hides the depreciation
 * inputs, clears the editors and reloads the grid with that group's ledgers. Double-clicking a
 * grid row copies it into the editors and keeps its ids in control Tags, so the next save becomes
 * an update. Saving checks the input, builds an account record and, for groups whose ParentId is
 * 7, a second depreciation record, passes both to Accounts.Save, then clears the form and reloads
 * the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using School.Utilities;
using School.Models;
using School.DbContext;
using System.Linq;

namespace School.Views.Acc
{
    [FormInfo(DisplayName = "Ledger", Assignable = true)]
    public class XtraFrmLedger : DevExpress.XtraEditors.XtraForm
    {
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        /// <summary>
        /// Besides the name, its Tag holds the Id of the ledger being edited, or null when a new
        /// ledger is being entered.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl grdCtrlLedger;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewLedger;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraEditors.LookUpEdit lupParent;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit txtOpeningBalance;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Its Tag holds the DepriId of the ledger being edited; ClearForm resets it to null.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txtDepriPecent;
        private DevExpress.XtraEditors.LabelControl lblDepreciation;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.TextEdit txtDepriYear;
        private DevExpress.XtraEditors.LabelControl lblYear;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private IContainer components = null;

        #region Constructor

        /// <summary>
        /// The EditValueChanged handler is attached before Load runs, so the default group that
        /// LoadParentGroup picks raises it and fills the grid for the first time.
        /// </summary>
        public XtraFrmLedger()
        {
            this.InitializeComponent();

            this.lupParent.EditValueChanged += this.OnParentEditValueChanged;

            this.pnlCenter.MakeCenterToForm(this);

            this.Load += this.OnLoad;
            this.grdViewLedger.DoubleClick += this.OnViewLedgerDoubleClick;
        }

        /// <summary>
        /// Runs on every group change, including changes made in code. A group whose ParentId is 7
        /// shrinks the opening balance box to 114 so the depreciation percent and year fit on the
        /// same row. Any other group widens it back to 337 and hides those inputs.
        /// </summary>
        private void OnParentEditValueChanged(object sender, EventArgs e)
        {
            AccountsModel model = this.lupParent.GetSelectedDataRow() as AccountsModel;

            if (model == null) {
				return;
			}

            if (model.ParentId == 7) {
                this.txtOpeningBalance.Width = 114;
                this.lblDepreciation.Visible = true;
                this.txtDepriPecent.Visible = true;
                this.lblYear.Visible = true;
                this.txtDepriYear.Visible = true;
            }else {
                this.txtOpeningBalance.Width = 337;
                this.lblDepreciation.Visible = false;
                this.txtDepriPecent.Visible = false;
                this.lblYear.Visible = false;
                this.txtDepriYear.Visible = false;
            }

            // Clearing drops any half-edited ledger from the old group before the grid shows the
            // new group's rows.
            this.ClearForm();
            this.LoadAccountsLedger();
        }

        private void OnViewLedgerDoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;

            // The hit test uses the current mouse position, so double-clicks on headers or empty
            // grid space are ignored.
            System.Drawing.Point pt = view.GridControl.PointToClient(System.Windows.Forms.Control.MousePosition);
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(pt);

            if (!info.InRow && !info.InRowCell) {
				return;
			}

            AccountsModel model = this.grdViewLedger.GetFocusedRow() as AccountsModel;
            if (model == null) {
				return;
			}

            this.txtName.Text = model.Name;
            // Keeping the Id here is what makes btnSave_Click send an existing Id and show the
            // update message.
            this.txtName.Tag = model.Id;

            this.txtOpeningBalance.EditValue = model.OpeningBalance;

            this.txtDepriPecent.EditValue = model.DepriPercent;
            this.txtDepriYear.EditValue = model.DepriYear;

            this.txtDepriPecent.Tag = model.DepriId;

            this.btnSave.Text = "Update";
        }

        private void OnLoad(object sender, EventArgs e)
        {
			this.lblCaption.Text = this.Text;
            this.LoadParentGroup();
        }

        /// <summary>
        /// For RoleId 4 the lookup is fixed to group 92 and disabled. For other roles the first
        /// group returned is chosen. Either assignment raises the group-change handler, which loads
        /// the grid. An empty list leaves nothing selected.
        /// </summary>
        private void LoadParentGroup()
        {
            List<AccountsModel> list = Accounts.GetParentGroup();
            this.lupParent.Bind(list, "Name", "Id", true);

            if (Auth.RoleId == 4) {
                if (list.Any()) {
                    this.lupParent.EditValue = 92;
                    this.lupParent.Enabled = false;
                }
            }else {
                if (list.Any()) {
                    this.lupParent.EditValue = list.First().Id;
                }
            }
        }

        private void LoadAccountsLedger()
        {
            int parentId = this.lupParent.EditValue.ToInt32();

            List<AccountsModel> list = Accounts.GetLedger(parentId);
            this.grdCtrlLedger.DataSource = list;
        }

		private void btnSave_Click(object sender, EventArgs e)
        {
            if (!this.IsValid()) {
				return;
			}

            AccountsModel parentModel = this.lupParent.GetSelectedDataRow() as AccountsModel;
            if (parentModel == null) {
				return;
			}

            // Every ledger is saved at Level 5 and takes its Nature from the selected group.
            // IsDepri 0 marks it as the main record.
            AccountsModel model = new AccountsModel() {
                Id = this.txtName.Tag.ToInt32(),
                Name = this.txtName.Text,
                ParentId = this.lupParent.EditValue.ToInt32(),
                Level = 5,
                Nature = parentModel.Nature,
                OpeningBalance = this.txtOpeningBalance.EditValue.ToDecimal(),
                DepriId = this.txtDepriPecent.Tag.ToInt32(),
                DepriPercent = this.txtDepriPecent.EditValue.ToDecimal(),
                DepriYear = this.txtDepriYear.EditValue.ToInt32(),
                IsDepri = 0,
            };

            AccountsModel depriModel = new AccountsModel();
            // The depreciation record reuses the depreciation Id kept in txtDepriPecent.Tag. It
            // copies the main record's group, level, nature and opening balance, sets percent and
            // year to 0 and IsDepri to 1. For an asset named Van its name becomes "Acc.
            // Depreciation - Van".
            if (parentModel.ParentId == 7) {
                depriModel.Id = this.txtDepriPecent.Tag.ToInt32();
                depriModel.Name = "Acc. Depreciation - " + model.Name;
                depriModel.ParentId = model.ParentId;
                depriModel.Level = model.Level;
                depriModel.Nature = model.Nature;
                depriModel.OpeningBalance = model.OpeningBalance;
                depriModel.DepriId = model.DepriId;
                depriModel.DepriPercent = 0;
                depriModel.DepriYear = 0;
                depriModel.IsDepri = 1;
            } else {
                depriModel = null;
            }

            bool saved = Accounts.Save(model, depriModel);
            if (saved) {
                // The message is chosen before ClearForm resets the Tag, so it still tells a new
                // ledger from an edited one.
                string msg = this.txtName.Tag == null ? "Saved successfully" : "Updated successfully";

                this.ClearForm();
                this.LoadAccountsLedger();

                MsgBox.Info(msg);
            }else {
                MsgBox.Error();
            }
        }

        /// <summary>
        /// The group lookup is left as it is. Only the entry fields and the edit state go back to a
        /// new-ledger state.
        /// </summary>
        private void ClearForm()
        {
            this.txtName.Text = string.Empty;

            this.txtDepriPecent.EditValue = 0;
            this.txtDepriYear.EditValue = 0;
            this.txtOpeningBalance.EditValue = 0;

            this.txtName.Tag = null;
            this.txtDepriPecent.Tag = null;

            this.btnSave.Text = "Save";
        }

        /// <summary>
        /// Check validation of some fields. If any violets then return
        /// return TRUE for no error, FALSE for error
        /// </summary>
        private bool IsValid()
        {
            // A name made only of spaces counts as empty.
            if (this.txtName.Text.Trim().Length == 0) {
                this.txtName.Focus();
                MsgBox.Warning("Accounts name is required");

                return false;
            }

            AccountsModel model = (AccountsModel)this.lupParent.GetSelectedDataRow();
            // Only inside depreciation groups must percent and year both be zero or both be
            // non-zero. For example, percent 10 with year 0 puts focus on the year and stops the
            // save.
            if (model != null && model.ParentId == 7) {
                decimal DepriPercent = this.txtDepriPecent.EditValue.ToDecimal();
                int DepriYear = this.txtDepriYear.EditValue.ToInt32();

                if (DepriPercent == 0 && DepriYear > 0) {
                    this.txtDepriPecent.Focus();
                    MsgBox.Warning("Depriciation percent is required");
                    return false;
                }

                if (DepriPercent > 0 && DepriYear == 0) {
                    this.txtDepriYear.Focus();
                    MsgBox.Warning("Depriciation year is required");
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Wired to the Clear button in InitializeComponent.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.ClearForm();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and their layout. The percent box uses a "P" mask, the year box "f0"
        /// and the opening balance "f2". The grid is read-only with sorting, filtering and column
        /// menus turned off, and btnReset's Click runs btnCancel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.grdCtrlLedger = new DevExpress.XtraGrid.GridControl();
            this.grdViewLedger = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtOpeningBalance = new DevExpress.XtraEditors.TextEdit();
            this.txtDepriYear = new DevExpress.XtraEditors.TextEdit();
            this.lblYear = new DevExpress.XtraEditors.LabelControl();
            this.txtDepriPecent = new DevExpress.XtraEditors.TextEdit();
            this.lblDepreciation = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lupParent = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            ((ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((ISupportInitialize)(this.grdCtrlLedger)).BeginInit();
            ((ISupportInitialize)(this.grdViewLedger)).BeginInit();
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.txtOpeningBalance.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtDepriYear.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtDepriPecent.Properties)).BeginInit();
            ((ISupportInitialize)(this.lupParent.Properties)).BeginInit();
            ((ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnReset
            // 
            this.btnReset.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.Appearance.Options.UseFont = true;
            this.btnReset.Location = new Point(215, 99);
            this.btnReset.Margin = new Padding(3, 2, 3, 2);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new Size(77, 23);
            this.btnReset.TabIndex = 3;
            this.btnReset.Text = "Clear";
            this.btnReset.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new Point(126, 99);
            this.btnSave.Margin = new Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(83, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // txtName
            // 
            this.txtName.Location = new Point(126, 44);
            this.txtName.Margin = new Padding(3, 2, 3, 2);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Size = new Size(337, 22);
            this.txtName.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new Point(17, 47);
            this.labelControl2.Margin = new Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(76, 16);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Ledger Name";
            // 
            // grdCtrlLedger
            // 
            this.grdCtrlLedger.AllowDrop = true;
            this.grdCtrlLedger.EmbeddedNavigator.Margin = new Padding(3, 2, 3, 2);
            this.grdCtrlLedger.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.grdCtrlLedger.Location = new Point(15, 195);
            this.grdCtrlLedger.MainView = this.grdViewLedger;
            this.grdCtrlLedger.Margin = new Padding(3, 2, 3, 2);
            this.grdCtrlLedger.Name = "grdCtrlLedger";
            this.grdCtrlLedger.Size = new Size(483, 251);
            this.grdCtrlLedger.TabIndex = 4;
            this.grdCtrlLedger.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewLedger});
            // 
            // grdViewLedger
            // 
            this.grdViewLedger.Appearance.HeaderPanel.Font = new Font("Tahoma", 9.75F);
            this.grdViewLedger.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewLedger.Appearance.Row.Font = new Font("Tahoma", 9.75F);
            this.grdViewLedger.Appearance.Row.Options.UseFont = true;
            this.grdViewLedger.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.gridColumn1});
            this.grdViewLedger.GridControl = this.grdCtrlLedger;
            this.grdViewLedger.Name = "grdViewLedger";
            this.grdViewLedger.OptionsBehavior.Editable = false;
            this.grdViewLedger.OptionsBehavior.ReadOnly = true;
            this.grdViewLedger.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewLedger.OptionsCustomization.AllowColumnResizing = false;
            this.grdViewLedger.OptionsCustomization.AllowFilter = false;
            this.grdViewLedger.OptionsCustomization.AllowSort = false;
            this.grdViewLedger.OptionsDetail.EnableMasterViewMode = false;
            this.grdViewLedger.OptionsMenu.EnableColumnMenu = false;
            this.grdViewLedger.OptionsMenu.EnableFooterMenu = false;
            this.grdViewLedger.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdViewLedger.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdViewLedger.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.grdViewLedger.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            this.colName.Caption = "Ledger";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowFocus = false;
            this.colName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colName.OptionsColumn.AllowMove = false;
            this.colName.OptionsColumn.AllowShowHide = false;
            this.colName.OptionsColumn.AllowSize = false;
            this.colName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colName.OptionsColumn.FixedWidth = true;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.OptionsColumn.TabStop = false;
            this.colName.OptionsFilter.AllowAutoFilter = false;
            this.colName.OptionsFilter.AllowFilter = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 356;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Opening Balance";
            this.gridColumn1.FieldName = "OpeningBalance";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 1;
            this.gridColumn1.Width = 109;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtOpeningBalance);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnReset);
            this.panelControl1.Controls.Add(this.txtDepriYear);
            this.panelControl1.Controls.Add(this.lblYear);
            this.panelControl1.Controls.Add(this.txtDepriPecent);
            this.panelControl1.Controls.Add(this.lblDepreciation);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.lupParent);
            this.panelControl1.Controls.Add(this.labelControl31);
            this.panelControl1.Controls.Add(this.txtName);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Location = new Point(15, 44);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(483, 139);
            this.panelControl1.TabIndex = 19;
            // 
            // txtOpeningBalance
            // 
            this.txtOpeningBalance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOpeningBalance.Location = new Point(126, 71);
            this.txtOpeningBalance.Margin = new Padding(3, 2, 3, 2);
            this.txtOpeningBalance.Name = "txtOpeningBalance";
            this.txtOpeningBalance.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtOpeningBalance.Properties.Appearance.Options.UseFont = true;
            this.txtOpeningBalance.Properties.Mask.EditMask = "f2";
            this.txtOpeningBalance.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtOpeningBalance.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtOpeningBalance.Size = new Size(114, 22);
            this.txtOpeningBalance.TabIndex = 152;
            // 
            // txtDepriYear
            // 
            this.txtDepriYear.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDepriYear.Location = new Point(426, 71);
            this.txtDepriYear.Margin = new Padding(3, 2, 3, 2);
            this.txtDepriYear.Name = "txtDepriYear";
            this.txtDepriYear.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDepriYear.Properties.Appearance.Options.UseFont = true;
            this.txtDepriYear.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDepriYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDepriYear.Properties.Mask.EditMask = "f0";
            this.txtDepriYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDepriYear.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDepriYear.Size = new Size(37, 22);
            this.txtDepriYear.TabIndex = 156;
            // 
            // lblYear
            // 
            this.lblYear.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblYear.Appearance.Options.UseFont = true;
            this.lblYear.Location = new Point(395, 74);
            this.lblYear.Margin = new Padding(3, 2, 3, 2);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new Size(26, 16);
            this.lblYear.TabIndex = 157;
            this.lblYear.Text = "Year";
            // 
            // txtDepriPecent
            // 
            this.txtDepriPecent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDepriPecent.Location = new Point(328, 71);
            this.txtDepriPecent.Margin = new Padding(3, 2, 3, 2);
            this.txtDepriPecent.Name = "txtDepriPecent";
            this.txtDepriPecent.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtDepriPecent.Properties.Appearance.Options.UseFont = true;
            this.txtDepriPecent.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDepriPecent.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtDepriPecent.Properties.Mask.EditMask = "P";
            this.txtDepriPecent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDepriPecent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDepriPecent.Size = new Size(57, 22);
            this.txtDepriPecent.TabIndex = 154;
            // 
            // lblDepreciation
            // 
            this.lblDepreciation.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblDepreciation.Appearance.Options.UseFont = true;
            this.lblDepreciation.Location = new Point(251, 74);
            this.lblDepreciation.Margin = new Padding(3, 2, 3, 2);
            this.lblDepreciation.Name = "lblDepreciation";
            this.lblDepreciation.Size = new Size(71, 16);
            this.lblDepreciation.TabIndex = 155;
            this.lblDepreciation.Text = "Depreciation";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new Point(17, 74);
            this.labelControl1.Margin = new Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(95, 16);
            this.labelControl1.TabIndex = 153;
            this.labelControl1.Text = "Opening Balance";
            // 
            // lupParent
            // 
            this.lupParent.EnterMoveNextControl = true;
            this.lupParent.Location = new Point(126, 17);
            this.lupParent.Margin = new Padding(3, 2, 3, 2);
            this.lupParent.Name = "lupParent";
            this.lupParent.Properties.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lupParent.Properties.Appearance.Options.UseFont = true;
            this.lupParent.Properties.AppearanceDropDown.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lupParent.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupParent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupParent.Properties.NullText = "";
            this.lupParent.Size = new Size(337, 22);
            this.lupParent.TabIndex = 150;
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new Point(17, 20);
            this.labelControl31.Margin = new Padding(3, 2, 3, 2);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new Size(77, 16);
            this.labelControl31.TabIndex = 151;
            this.labelControl31.Text = "Ledger Group";
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.lblCaption);
            this.pnlCenter.Controls.Add(this.panelControl1);
            this.pnlCenter.Controls.Add(this.grdCtrlLedger);
            this.pnlCenter.Location = new Point(12, 12);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new Size(512, 461);
            this.pnlCenter.TabIndex = 20;
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseTextOptions = true;
            this.lblCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCaption.Dock = DockStyle.Top;
            this.lblCaption.Location = new Point(2, 2);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new Size(508, 37);
            this.lblCaption.TabIndex = 5680;
            this.lblCaption.Text = "Ledger";
            // 
            // XtraFrmLedger
            // 
            this.Appearance.BackColor = Color.Gray;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(535, 485);
            this.Controls.Add(this.pnlCenter);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFrmLedger";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ledger";
            ((ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((ISupportInitialize)(this.grdCtrlLedger)).EndInit();
            ((ISupportInitialize)(this.grdViewLedger)).EndInit();
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((ISupportInitialize)(this.txtOpeningBalance.Properties)).EndInit();
            ((ISupportInitialize)(this.txtDepriYear.Properties)).EndInit();
            ((ISupportInitialize)(this.txtDepriPecent.Properties)).EndInit();
            ((ISupportInitialize)(this.lupParent.Properties)).EndInit();
            ((ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
