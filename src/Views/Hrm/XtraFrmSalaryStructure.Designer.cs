namespace School.Views.Hrm
{
    partial class XtraFrmSalaryStructure
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.grdCtrlAddition = new DevExpress.XtraGrid.GridControl();
            this.grdViewAddition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSalaryHead = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAdditionAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repAdditionAmountItemEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.txtTotalGrossSalary = new DevExpress.XtraEditors.TextEdit();
            this.lblTotalGrossSalary = new DevExpress.XtraEditors.LabelControl();
            this.grdCtrlDeduction = new DevExpress.XtraGrid.GridControl();
            this.grdViewDeduction = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSalaryHeadDeduction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeductionAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repDeductionAmountItemEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lupDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.picEmpPhoto = new DevExpress.XtraEditors.PictureEdit();
            this.chkBySalaryPolicy = new DevExpress.XtraEditors.CheckEdit();
            this.btnGenerate = new DevExpress.XtraEditors.SimpleButton();
            this.txtGrossSalary = new DevExpress.XtraEditors.TextEdit();
            this.lupEmployee = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdCtrlAddition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewAddition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAdditionAmountItemEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalGrossSalary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCtrlDeduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDeduction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDeductionAmountItemEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lupDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmpPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBySalaryPolicy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossSalary.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Location = new System.Drawing.Point(465, 392);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(64, 25);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(535, 392);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(64, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grdCtrlAddition
            // 
            this.grdCtrlAddition.AllowDrop = true;
            this.grdCtrlAddition.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdCtrlAddition.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCtrlAddition.Location = new System.Drawing.Point(15, 187);
            this.grdCtrlAddition.MainView = this.grdViewAddition;
            this.grdCtrlAddition.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdCtrlAddition.Name = "grdCtrlAddition";
            this.grdCtrlAddition.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repAdditionAmountItemEdit});
            this.grdCtrlAddition.Size = new System.Drawing.Size(289, 198);
            this.grdCtrlAddition.TabIndex = 4;
            this.grdCtrlAddition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewAddition});
            // 
            // grdViewAddition
            // 
            this.grdViewAddition.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grdViewAddition.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewAddition.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grdViewAddition.Appearance.Row.Options.UseFont = true;
            this.grdViewAddition.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSalaryHead,
            this.colAdditionAmount});
            this.grdViewAddition.GridControl = this.grdCtrlAddition;
            this.grdViewAddition.Name = "grdViewAddition";
            this.grdViewAddition.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewAddition.OptionsCustomization.AllowColumnResizing = false;
            this.grdViewAddition.OptionsCustomization.AllowSort = false;
            this.grdViewAddition.OptionsDetail.EnableMasterViewMode = false;
            this.grdViewAddition.OptionsMenu.EnableColumnMenu = false;
            this.grdViewAddition.OptionsMenu.EnableFooterMenu = false;
            this.grdViewAddition.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdViewAddition.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdViewAddition.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.grdViewAddition.OptionsView.ShowGroupPanel = false;
            // 
            // colSalaryHead
            // 
            this.colSalaryHead.Caption = "Salary Head (Addition)";
            this.colSalaryHead.FieldName = "SalaryHeadName";
            this.colSalaryHead.Name = "colSalaryHead";
            this.colSalaryHead.OptionsColumn.AllowEdit = false;
            this.colSalaryHead.OptionsColumn.AllowFocus = false;
            this.colSalaryHead.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSalaryHead.OptionsColumn.AllowMove = false;
            this.colSalaryHead.OptionsColumn.AllowShowHide = false;
            this.colSalaryHead.OptionsColumn.AllowSize = false;
            this.colSalaryHead.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSalaryHead.OptionsColumn.FixedWidth = true;
            this.colSalaryHead.OptionsColumn.ReadOnly = true;
            this.colSalaryHead.OptionsColumn.TabStop = false;
            this.colSalaryHead.OptionsFilter.AllowAutoFilter = false;
            this.colSalaryHead.OptionsFilter.AllowFilter = false;
            this.colSalaryHead.Visible = true;
            this.colSalaryHead.VisibleIndex = 0;
            this.colSalaryHead.Width = 150;
            // 
            // colAdditionAmount
            // 
            this.colAdditionAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colAdditionAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAdditionAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colAdditionAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colAdditionAmount.Caption = "Amount";
            this.colAdditionAmount.ColumnEdit = this.repAdditionAmountItemEdit;
            this.colAdditionAmount.FieldName = "Amount";
            this.colAdditionAmount.Name = "colAdditionAmount";
            this.colAdditionAmount.OptionsColumn.AllowEdit = false;
            this.colAdditionAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colAdditionAmount.OptionsColumn.AllowMove = false;
            this.colAdditionAmount.OptionsColumn.AllowShowHide = false;
            this.colAdditionAmount.OptionsColumn.AllowSize = false;
            this.colAdditionAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colAdditionAmount.OptionsColumn.FixedWidth = true;
            this.colAdditionAmount.OptionsColumn.ReadOnly = true;
            this.colAdditionAmount.OptionsColumn.TabStop = false;
            this.colAdditionAmount.OptionsFilter.AllowAutoFilter = false;
            this.colAdditionAmount.OptionsFilter.AllowFilter = false;
            this.colAdditionAmount.Visible = true;
            this.colAdditionAmount.VisibleIndex = 1;
            this.colAdditionAmount.Width = 92;
            // 
            // repAdditionAmountItemEdit
            // 
            this.repAdditionAmountItemEdit.Appearance.Options.UseTextOptions = true;
            this.repAdditionAmountItemEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repAdditionAmountItemEdit.AutoHeight = false;
            this.repAdditionAmountItemEdit.Mask.EditMask = "f2";
            this.repAdditionAmountItemEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repAdditionAmountItemEdit.Mask.UseMaskAsDisplayFormat = true;
            this.repAdditionAmountItemEdit.Name = "repAdditionAmountItemEdit";
            this.repAdditionAmountItemEdit.EditValueChanged += new System.EventHandler(this.repAdditionAmountItemEdit_EditValueChanged);
            this.repAdditionAmountItemEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnAdditionAmountEditValueChanging);
            // 
            // txtTotalGrossSalary
            // 
            this.txtTotalGrossSalary.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotalGrossSalary.Location = new System.Drawing.Point(98, 394);
            this.txtTotalGrossSalary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtTotalGrossSalary.Name = "txtTotalGrossSalary";
            this.txtTotalGrossSalary.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalGrossSalary.Properties.Appearance.Options.UseFont = true;
            this.txtTotalGrossSalary.Properties.Mask.EditMask = "f2";
            this.txtTotalGrossSalary.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtTotalGrossSalary.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTotalGrossSalary.Size = new System.Drawing.Size(122, 22);
            this.txtTotalGrossSalary.TabIndex = 5;
            this.txtTotalGrossSalary.Visible = false;
            // 
            // lblTotalGrossSalary
            // 
            this.lblTotalGrossSalary.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalGrossSalary.Appearance.Options.UseFont = true;
            this.lblTotalGrossSalary.Location = new System.Drawing.Point(15, 397);
            this.lblTotalGrossSalary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTotalGrossSalary.Name = "lblTotalGrossSalary";
            this.lblTotalGrossSalary.Size = new System.Drawing.Size(72, 16);
            this.lblTotalGrossSalary.TabIndex = 6;
            this.lblTotalGrossSalary.Text = "Gross Salary";
            this.lblTotalGrossSalary.Visible = false;
            // 
            // grdCtrlDeduction
            // 
            this.grdCtrlDeduction.AllowDrop = true;
            this.grdCtrlDeduction.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdCtrlDeduction.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdCtrlDeduction.Location = new System.Drawing.Point(310, 187);
            this.grdCtrlDeduction.MainView = this.grdViewDeduction;
            this.grdCtrlDeduction.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdCtrlDeduction.Name = "grdCtrlDeduction";
            this.grdCtrlDeduction.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repDeductionAmountItemEdit});
            this.grdCtrlDeduction.Size = new System.Drawing.Size(289, 198);
            this.grdCtrlDeduction.TabIndex = 7;
            this.grdCtrlDeduction.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewDeduction});
            // 
            // grdViewDeduction
            // 
            this.grdViewDeduction.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grdViewDeduction.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewDeduction.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grdViewDeduction.Appearance.Row.Options.UseFont = true;
            this.grdViewDeduction.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSalaryHeadDeduction,
            this.colDeductionAmount});
            this.grdViewDeduction.GridControl = this.grdCtrlDeduction;
            this.grdViewDeduction.Name = "grdViewDeduction";
            this.grdViewDeduction.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewDeduction.OptionsCustomization.AllowColumnResizing = false;
            this.grdViewDeduction.OptionsCustomization.AllowSort = false;
            this.grdViewDeduction.OptionsDetail.EnableMasterViewMode = false;
            this.grdViewDeduction.OptionsMenu.EnableColumnMenu = false;
            this.grdViewDeduction.OptionsMenu.EnableFooterMenu = false;
            this.grdViewDeduction.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdViewDeduction.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdViewDeduction.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.grdViewDeduction.OptionsView.ShowGroupPanel = false;
            // 
            // colSalaryHeadDeduction
            // 
            this.colSalaryHeadDeduction.Caption = "Salary Head (Deduction)";
            this.colSalaryHeadDeduction.FieldName = "SalaryHeadName";
            this.colSalaryHeadDeduction.Name = "colSalaryHeadDeduction";
            this.colSalaryHeadDeduction.OptionsColumn.AllowEdit = false;
            this.colSalaryHeadDeduction.OptionsColumn.AllowFocus = false;
            this.colSalaryHeadDeduction.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSalaryHeadDeduction.OptionsColumn.AllowMove = false;
            this.colSalaryHeadDeduction.OptionsColumn.AllowShowHide = false;
            this.colSalaryHeadDeduction.OptionsColumn.AllowSize = false;
            this.colSalaryHeadDeduction.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSalaryHeadDeduction.OptionsColumn.FixedWidth = true;
            this.colSalaryHeadDeduction.OptionsColumn.ReadOnly = true;
            this.colSalaryHeadDeduction.OptionsColumn.TabStop = false;
            this.colSalaryHeadDeduction.OptionsFilter.AllowAutoFilter = false;
            this.colSalaryHeadDeduction.OptionsFilter.AllowFilter = false;
            this.colSalaryHeadDeduction.Visible = true;
            this.colSalaryHeadDeduction.VisibleIndex = 0;
            this.colSalaryHeadDeduction.Width = 150;
            // 
            // colDeductionAmount
            // 
            this.colDeductionAmount.AppearanceCell.Options.UseTextOptions = true;
            this.colDeductionAmount.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDeductionAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colDeductionAmount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDeductionAmount.Caption = "Amount";
            this.colDeductionAmount.ColumnEdit = this.repDeductionAmountItemEdit;
            this.colDeductionAmount.FieldName = "Amount";
            this.colDeductionAmount.Name = "colDeductionAmount";
            this.colDeductionAmount.OptionsColumn.AllowEdit = false;
            this.colDeductionAmount.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDeductionAmount.OptionsColumn.AllowMove = false;
            this.colDeductionAmount.OptionsColumn.AllowShowHide = false;
            this.colDeductionAmount.OptionsColumn.AllowSize = false;
            this.colDeductionAmount.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDeductionAmount.OptionsColumn.FixedWidth = true;
            this.colDeductionAmount.OptionsColumn.ReadOnly = true;
            this.colDeductionAmount.OptionsColumn.TabStop = false;
            this.colDeductionAmount.OptionsFilter.AllowAutoFilter = false;
            this.colDeductionAmount.OptionsFilter.AllowFilter = false;
            this.colDeductionAmount.Visible = true;
            this.colDeductionAmount.VisibleIndex = 1;
            this.colDeductionAmount.Width = 92;
            // 
            // repDeductionAmountItemEdit
            // 
            this.repDeductionAmountItemEdit.Appearance.Options.UseTextOptions = true;
            this.repDeductionAmountItemEdit.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repDeductionAmountItemEdit.AutoHeight = false;
            this.repDeductionAmountItemEdit.Mask.EditMask = "f2";
            this.repDeductionAmountItemEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repDeductionAmountItemEdit.Mask.UseMaskAsDisplayFormat = true;
            this.repDeductionAmountItemEdit.Name = "repDeductionAmountItemEdit";
            this.repDeductionAmountItemEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.OnDeductionAmountEditValueChanging);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lupDepartment);
            this.panelControl1.Controls.Add(this.labelControl31);
            this.panelControl1.Controls.Add(this.picEmpPhoto);
            this.panelControl1.Controls.Add(this.chkBySalaryPolicy);
            this.panelControl1.Controls.Add(this.btnGenerate);
            this.panelControl1.Controls.Add(this.txtGrossSalary);
            this.panelControl1.Controls.Add(this.lupEmployee);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Location = new System.Drawing.Point(15, 39);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(584, 143);
            this.panelControl1.TabIndex = 20;
            // 
            // lupDepartment
            // 
            this.lupDepartment.EnterMoveNextControl = true;
            this.lupDepartment.Location = new System.Drawing.Point(105, 15);
            this.lupDepartment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lupDepartment.Name = "lupDepartment";
            this.lupDepartment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupDepartment.Properties.Appearance.Options.UseFont = true;
            this.lupDepartment.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupDepartment.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupDepartment.Properties.NullText = "";
            this.lupDepartment.Size = new System.Drawing.Size(274, 22);
            this.lupDepartment.TabIndex = 150;
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(22, 18);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(67, 16);
            this.labelControl31.TabIndex = 151;
            this.labelControl31.Text = "Department";
            // 
            // picEmpPhoto
            // 
            this.picEmpPhoto.Cursor = System.Windows.Forms.Cursors.Default;
            this.picEmpPhoto.Location = new System.Drawing.Point(458, 18);
            this.picEmpPhoto.Name = "picEmpPhoto";
            this.picEmpPhoto.Properties.AllowFocused = false;
            this.picEmpPhoto.Properties.ReadOnly = true;
            this.picEmpPhoto.Properties.ShowMenu = false;
            this.picEmpPhoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picEmpPhoto.Size = new System.Drawing.Size(106, 106);
            this.picEmpPhoto.TabIndex = 5;
            // 
            // chkBySalaryPolicy
            // 
            this.chkBySalaryPolicy.EditValue = true;
            this.chkBySalaryPolicy.Location = new System.Drawing.Point(269, 72);
            this.chkBySalaryPolicy.Name = "chkBySalaryPolicy";
            this.chkBySalaryPolicy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBySalaryPolicy.Properties.Appearance.Options.UseFont = true;
            this.chkBySalaryPolicy.Properties.Caption = "By Salary Policy";
            this.chkBySalaryPolicy.Size = new System.Drawing.Size(110, 20);
            this.chkBySalaryPolicy.TabIndex = 4;
            this.chkBySalaryPolicy.CheckedChanged += new System.EventHandler(this.chkBySalaryPolicy_CheckedChanged);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGenerate.Appearance.Options.UseFont = true;
            this.btnGenerate.Location = new System.Drawing.Point(105, 99);
            this.btnGenerate.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(158, 25);
            this.btnGenerate.TabIndex = 2;
            this.btnGenerate.Text = "Generate Salary";
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // txtGrossSalary
            // 
            this.txtGrossSalary.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGrossSalary.Location = new System.Drawing.Point(105, 71);
            this.txtGrossSalary.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtGrossSalary.Name = "txtGrossSalary";
            this.txtGrossSalary.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGrossSalary.Properties.Appearance.Options.UseFont = true;
            this.txtGrossSalary.Properties.Mask.EditMask = "f2";
            this.txtGrossSalary.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtGrossSalary.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtGrossSalary.Size = new System.Drawing.Size(158, 22);
            this.txtGrossSalary.TabIndex = 1;
            // 
            // lupEmployee
            // 
            this.lupEmployee.Location = new System.Drawing.Point(105, 43);
            this.lupEmployee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lupEmployee.Name = "lupEmployee";
            this.lupEmployee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupEmployee.Properties.Appearance.Options.UseFont = true;
            this.lupEmployee.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupEmployee.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupEmployee.Properties.NullText = "";
            this.lupEmployee.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lupEmployee.Properties.ShowFooter = false;
            this.lupEmployee.Properties.ShowHeader = false;
            this.lupEmployee.Properties.ShowPopupShadow = false;
            this.lupEmployee.Size = new System.Drawing.Size(274, 22);
            this.lupEmployee.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(22, 74);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 16);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Gross Salary";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(22, 46);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 16);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Employee";
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.lblCaption);
            this.pnlCenter.Controls.Add(this.panelControl1);
            this.pnlCenter.Controls.Add(this.grdCtrlDeduction);
            this.pnlCenter.Controls.Add(this.txtTotalGrossSalary);
            this.pnlCenter.Controls.Add(this.lblTotalGrossSalary);
            this.pnlCenter.Controls.Add(this.btnClear);
            this.pnlCenter.Controls.Add(this.btnSave);
            this.pnlCenter.Controls.Add(this.grdCtrlAddition);
            this.pnlCenter.Location = new System.Drawing.Point(12, 12);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(615, 430);
            this.pnlCenter.TabIndex = 21;
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseTextOptions = true;
            this.lblCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCaption.Location = new System.Drawing.Point(2, 2);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(611, 37);
            this.lblCaption.TabIndex = 5680;
            this.lblCaption.Text = "Salary Structure";
            // 
            // XtraFrmSalaryStructure
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gray;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 454);
            this.Controls.Add(this.pnlCenter);
            this.Name = "XtraFrmSalaryStructure";
            this.ShowInTaskbar = false;
            this.Text = "Salary Structure";
            this.Load += new System.EventHandler(this.XtraFrmSalaryStructure_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdCtrlAddition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewAddition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repAdditionAmountItemEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalGrossSalary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCtrlDeduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewDeduction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDeductionAmountItemEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lupDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picEmpPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBySalaryPolicy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossSalary.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl grdCtrlAddition;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewAddition;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaryHead;
        private DevExpress.XtraGrid.Columns.GridColumn colAdditionAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repAdditionAmountItemEdit;
        private DevExpress.XtraEditors.TextEdit txtTotalGrossSalary;
        private DevExpress.XtraEditors.LabelControl lblTotalGrossSalary;
        private DevExpress.XtraGrid.GridControl grdCtrlDeduction;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewDeduction;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaryHeadDeduction;
        private DevExpress.XtraGrid.Columns.GridColumn colDeductionAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repDeductionAmountItemEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnGenerate;
        private DevExpress.XtraEditors.TextEdit txtGrossSalary;
        private DevExpress.XtraEditors.LookUpEdit lupEmployee;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit chkBySalaryPolicy;
        private DevExpress.XtraEditors.PictureEdit picEmpPhoto;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraEditors.LookUpEdit lupDepartment;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.LabelControl lblCaption;
    }
}
