namespace School.Views.Hrm
{
    partial class XtraFrmSalaryPeriod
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
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lupSalaryYear = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtPeriodName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.grdCtrlSalaryPeriod = new DevExpress.XtraGrid.GridControl();
            this.grdViewSalaryPeriod = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPeriodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeridDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.spnTo = new DevExpress.XtraEditors.SpinEdit();
            this.spnFrom = new DevExpress.XtraEditors.SpinEdit();
            this.lupSalaryMonth = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lupSalaryYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCtrlSalaryPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSalaryPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupSalaryMonth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lupSalaryYear
            // 
            this.lupSalaryYear.Location = new System.Drawing.Point(100, 18);
            this.lupSalaryYear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lupSalaryYear.Name = "lupSalaryYear";
            this.lupSalaryYear.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupSalaryYear.Properties.Appearance.Options.UseFont = true;
            this.lupSalaryYear.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupSalaryYear.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupSalaryYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupSalaryYear.Properties.NullText = "";
            this.lupSalaryYear.Properties.ShowHeader = false;
            this.lupSalaryYear.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lupSalaryYear.Properties.ShowFooter = false;
            this.lupSalaryYear.Properties.ShowPopupShadow = false;
            this.lupSalaryYear.Size = new System.Drawing.Size(200, 22);
            this.lupSalaryYear.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(17, 21);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 16);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Salary Year";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(169, 126);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(64, 25);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(100, 126);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(64, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtPeriodName
            // 
            this.txtPeriodName.Location = new System.Drawing.Point(100, 99);
            this.txtPeriodName.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPeriodName.Name = "txtPeriodName";
            this.txtPeriodName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPeriodName.Properties.Appearance.Options.UseFont = true;
            this.txtPeriodName.Size = new System.Drawing.Size(200, 22);
            this.txtPeriodName.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(17, 102);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(73, 16);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Period Name";
            // 
            // grdCtrlSalaryPeriod
            // 
            this.grdCtrlSalaryPeriod.AllowDrop = true;
            this.grdCtrlSalaryPeriod.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdCtrlSalaryPeriod.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grdCtrlSalaryPeriod.Location = new System.Drawing.Point(14, 216);
            this.grdCtrlSalaryPeriod.MainView = this.grdViewSalaryPeriod;
            this.grdCtrlSalaryPeriod.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdCtrlSalaryPeriod.Name = "grdCtrlSalaryPeriod";
            this.grdCtrlSalaryPeriod.Size = new System.Drawing.Size(323, 237);
            this.grdCtrlSalaryPeriod.TabIndex = 4;
            this.grdCtrlSalaryPeriod.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewSalaryPeriod});
            // 
            // grdViewSalaryPeriod
            // 
            this.grdViewSalaryPeriod.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grdViewSalaryPeriod.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewSalaryPeriod.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grdViewSalaryPeriod.Appearance.Row.Options.UseFont = true;
            this.grdViewSalaryPeriod.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPeriodName,
            this.colPeridDescription});
            this.grdViewSalaryPeriod.GridControl = this.grdCtrlSalaryPeriod;
            this.grdViewSalaryPeriod.Name = "grdViewSalaryPeriod";
            this.grdViewSalaryPeriod.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewSalaryPeriod.OptionsCustomization.AllowColumnResizing = false;
            this.grdViewSalaryPeriod.OptionsCustomization.AllowSort = false;
            this.grdViewSalaryPeriod.OptionsDetail.EnableMasterViewMode = false;
            this.grdViewSalaryPeriod.OptionsMenu.EnableColumnMenu = false;
            this.grdViewSalaryPeriod.OptionsMenu.EnableFooterMenu = false;
            this.grdViewSalaryPeriod.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdViewSalaryPeriod.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdViewSalaryPeriod.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.grdViewSalaryPeriod.OptionsView.ShowGroupPanel = false;
            // 
            // colPeriodName
            // 
            this.colPeriodName.Caption = "Period Name";
            this.colPeriodName.FieldName = "PeriodName";
            this.colPeriodName.Name = "colPeriodName";
            this.colPeriodName.OptionsColumn.AllowEdit = false;
            this.colPeriodName.OptionsColumn.AllowFocus = false;
            this.colPeriodName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPeriodName.OptionsColumn.AllowMove = false;
            this.colPeriodName.OptionsColumn.AllowShowHide = false;
            this.colPeriodName.OptionsColumn.AllowSize = false;
            this.colPeriodName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPeriodName.OptionsColumn.FixedWidth = true;
            this.colPeriodName.OptionsColumn.ReadOnly = true;
            this.colPeriodName.OptionsColumn.TabStop = false;
            this.colPeriodName.OptionsFilter.AllowAutoFilter = false;
            this.colPeriodName.OptionsFilter.AllowFilter = false;
            this.colPeriodName.Visible = true;
            this.colPeriodName.VisibleIndex = 0;
            // 
            // colPeridDescription
            // 
            this.colPeridDescription.Caption = "Description";
            this.colPeridDescription.FieldName = "PeriodDescription";
            this.colPeridDescription.Name = "colPeridDescription";
            this.colPeridDescription.OptionsColumn.AllowEdit = false;
            this.colPeridDescription.OptionsColumn.AllowFocus = false;
            this.colPeridDescription.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colPeridDescription.OptionsColumn.AllowMove = false;
            this.colPeridDescription.OptionsColumn.AllowShowHide = false;
            this.colPeridDescription.OptionsColumn.AllowSize = false;
            this.colPeridDescription.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colPeridDescription.OptionsColumn.FixedWidth = true;
            this.colPeridDescription.OptionsColumn.ReadOnly = true;
            this.colPeridDescription.OptionsColumn.TabStop = false;
            this.colPeridDescription.OptionsFilter.AllowAutoFilter = false;
            this.colPeridDescription.OptionsFilter.AllowFilter = false;
            this.colPeridDescription.Visible = true;
            this.colPeridDescription.VisibleIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.spnTo);
            this.panelControl1.Controls.Add(this.spnFrom);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.txtPeriodName);
            this.panelControl1.Controls.Add(this.lupSalaryMonth);
            this.panelControl1.Controls.Add(this.lupSalaryYear);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl4);
            this.panelControl1.Controls.Add(this.labelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(14, 39);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(323, 167);
            this.panelControl1.TabIndex = 19;
            // 
            // spnTo
            // 
            this.spnTo.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnTo.Location = new System.Drawing.Point(220, 72);
            this.spnTo.Name = "spnTo";
            this.spnTo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.spnTo.Properties.Appearance.Options.UseFont = true;
            this.spnTo.Properties.Appearance.Options.UseTextOptions = true;
            this.spnTo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spnTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnTo.Properties.IsFloatValue = false;
            this.spnTo.Properties.Mask.EditMask = "f0";
            this.spnTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spnTo.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnTo.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnTo.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.spnTo.Size = new System.Drawing.Size(80, 22);
            this.spnTo.TabIndex = 4;
            this.spnTo.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spnTo_EditValueChanging);
            // 
            // spnFrom
            // 
            this.spnFrom.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnFrom.Location = new System.Drawing.Point(100, 72);
            this.spnFrom.Name = "spnFrom";
            this.spnFrom.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.spnFrom.Properties.Appearance.Options.UseFont = true;
            this.spnFrom.Properties.Appearance.Options.UseTextOptions = true;
            this.spnFrom.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.spnFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnFrom.Properties.IsFloatValue = false;
            this.spnFrom.Properties.Mask.EditMask = "f0";
            this.spnFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spnFrom.Properties.MaxValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnFrom.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnFrom.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.spnFrom.Size = new System.Drawing.Size(80, 22);
            this.spnFrom.TabIndex = 4;
            this.spnFrom.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spnFrom_EditValueChanging);
            // 
            // lupSalaryMonth
            // 
            this.lupSalaryMonth.Location = new System.Drawing.Point(100, 45);
            this.lupSalaryMonth.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lupSalaryMonth.Name = "lupSalaryMonth";
            this.lupSalaryMonth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupSalaryMonth.Properties.Appearance.Options.UseFont = true;
            this.lupSalaryMonth.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupSalaryMonth.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupSalaryMonth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupSalaryMonth.Properties.NullText = "";
            this.lupSalaryMonth.Properties.ShowHeader = false;
            this.lupSalaryMonth.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lupSalaryMonth.Properties.ShowFooter = false;
            this.lupSalaryMonth.Properties.ShowPopupShadow = false;
            this.lupSalaryMonth.Size = new System.Drawing.Size(200, 22);
            this.lupSalaryMonth.TabIndex = 0;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(195, 75);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(15, 16);
            this.labelControl5.TabIndex = 2;
            this.labelControl5.Text = "To";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(17, 75);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(60, 16);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "From Date";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(17, 48);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 16);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Salary Month";
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.lblCaption);
            this.pnlCenter.Controls.Add(this.panelControl1);
            this.pnlCenter.Controls.Add(this.grdCtrlSalaryPeriod);
            this.pnlCenter.Location = new System.Drawing.Point(12, 12);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(351, 465);
            this.pnlCenter.TabIndex = 20;
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseTextOptions = true;
            this.lblCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCaption.Location = new System.Drawing.Point(2, 2);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(347, 37);
            this.lblCaption.TabIndex = 5680;
            this.lblCaption.Text = "Salary Period";
            // 
            // XtraFrmSalaryPeriod
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gray;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 489);
            this.Controls.Add(this.pnlCenter);
            this.Name = "XtraFrmSalaryPeriod";
            this.ShowInTaskbar = false;
            this.Text = "Salary Period";
            this.Load += new System.EventHandler(this.XtraFrmSalaryPeriod_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lupSalaryYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPeriodName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCtrlSalaryPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSalaryPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupSalaryMonth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit lupSalaryYear;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtPeriodName;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl grdCtrlSalaryPeriod;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewSalaryPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriodName;
        private DevExpress.XtraGrid.Columns.GridColumn colPeridDescription;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LookUpEdit lupSalaryMonth;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SpinEdit spnFrom;
        private DevExpress.XtraEditors.SpinEdit spnTo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraEditors.LabelControl lblCaption;
    }
}
