namespace School.Views.Hrm
{
    partial class XtraFrmSalaryHead
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lupSalaryType = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtSalaryHead = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.grdCtrlSalaryHead = new DevExpress.XtraGrid.GridControl();
            this.grdViewSalaryHead = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSalaryHead = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalaryType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chkHeadType = new DevExpress.XtraEditors.CheckEdit();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.lupSalaryType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalaryHead.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCtrlSalaryHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSalaryHead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHeadType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lupSalaryType
            // 
            this.lupSalaryType.Location = new System.Drawing.Point(100, 18);
            this.lupSalaryType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lupSalaryType.Name = "lupSalaryType";
            this.lupSalaryType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupSalaryType.Properties.Appearance.Options.UseFont = true;
            this.lupSalaryType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupSalaryType.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupSalaryType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupSalaryType.Properties.NullText = "";
            this.lupSalaryType.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.lupSalaryType.Properties.ShowFooter = false;
            this.lupSalaryType.Properties.ShowHeader = false;
            this.lupSalaryType.Properties.ShowPopupShadow = false;
            this.lupSalaryType.Size = new System.Drawing.Size(201, 22);
            this.lupSalaryType.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(17, 21);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(68, 16);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Salary Type";
            // 
            // btnCancel
            // 
            this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnCancel.Appearance.Options.UseFont = true;
            this.btnCancel.Location = new System.Drawing.Point(169, 96);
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
            this.btnSave.Location = new System.Drawing.Point(100, 96);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(64, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtSalaryHead
            // 
            this.txtSalaryHead.Location = new System.Drawing.Point(100, 44);
            this.txtSalaryHead.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSalaryHead.Name = "txtSalaryHead";
            this.txtSalaryHead.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtSalaryHead.Properties.Appearance.Options.UseFont = true;
            this.txtSalaryHead.Size = new System.Drawing.Size(201, 22);
            this.txtSalaryHead.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(17, 47);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(69, 16);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Salary Head";
            // 
            // grdCtrlSalaryHead
            // 
            this.grdCtrlSalaryHead.AllowDrop = true;
            this.grdCtrlSalaryHead.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdCtrlSalaryHead.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grdCtrlSalaryHead.Location = new System.Drawing.Point(15, 188);
            this.grdCtrlSalaryHead.MainView = this.grdViewSalaryHead;
            this.grdCtrlSalaryHead.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdCtrlSalaryHead.Name = "grdCtrlSalaryHead";
            this.grdCtrlSalaryHead.Size = new System.Drawing.Size(323, 220);
            this.grdCtrlSalaryHead.TabIndex = 4;
            this.grdCtrlSalaryHead.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewSalaryHead});
            // 
            // grdViewSalaryHead
            // 
            this.grdViewSalaryHead.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grdViewSalaryHead.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdViewSalaryHead.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.grdViewSalaryHead.Appearance.Row.Options.UseFont = true;
            this.grdViewSalaryHead.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSalaryHead,
            this.colSalaryType});
            this.grdViewSalaryHead.GridControl = this.grdCtrlSalaryHead;
            this.grdViewSalaryHead.Name = "grdViewSalaryHead";
            this.grdViewSalaryHead.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewSalaryHead.OptionsCustomization.AllowColumnResizing = false;
            this.grdViewSalaryHead.OptionsCustomization.AllowSort = false;
            this.grdViewSalaryHead.OptionsDetail.EnableMasterViewMode = false;
            this.grdViewSalaryHead.OptionsMenu.EnableColumnMenu = false;
            this.grdViewSalaryHead.OptionsMenu.EnableFooterMenu = false;
            this.grdViewSalaryHead.OptionsMenu.EnableGroupPanelMenu = false;
            this.grdViewSalaryHead.OptionsNavigation.EnterMoveNextColumn = true;
            this.grdViewSalaryHead.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.grdViewSalaryHead.OptionsView.ShowGroupPanel = false;
            // 
            // colSalaryHead
            // 
            this.colSalaryHead.Caption = "Salary Head";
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
            // colSalaryType
            // 
            this.colSalaryType.Caption = "Salary Type";
            this.colSalaryType.FieldName = "SalaryTypeName";
            this.colSalaryType.Name = "colSalaryType";
            this.colSalaryType.OptionsColumn.AllowEdit = false;
            this.colSalaryType.OptionsColumn.AllowFocus = false;
            this.colSalaryType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colSalaryType.OptionsColumn.AllowMove = false;
            this.colSalaryType.OptionsColumn.AllowShowHide = false;
            this.colSalaryType.OptionsColumn.AllowSize = false;
            this.colSalaryType.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSalaryType.OptionsColumn.FixedWidth = true;
            this.colSalaryType.OptionsColumn.ReadOnly = true;
            this.colSalaryType.OptionsColumn.TabStop = false;
            this.colSalaryType.OptionsFilter.AllowAutoFilter = false;
            this.colSalaryType.OptionsFilter.AllowFilter = false;
            this.colSalaryType.Visible = true;
            this.colSalaryType.VisibleIndex = 1;
            this.colSalaryType.Width = 92;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkHeadType);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.txtSalaryHead);
            this.panelControl1.Controls.Add(this.lupSalaryType);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Controls.Add(this.labelControl1);
            this.panelControl1.Location = new System.Drawing.Point(15, 39);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(323, 136);
            this.panelControl1.TabIndex = 19;
            // 
            // chkHeadType
            // 
            this.chkHeadType.Location = new System.Drawing.Point(100, 71);
            this.chkHeadType.Name = "chkHeadType";
            this.chkHeadType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkHeadType.Properties.Appearance.Options.UseFont = true;
            this.chkHeadType.Properties.Caption = "Other Head";
            this.chkHeadType.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkHeadType.Properties.ValueChecked = 1;
            this.chkHeadType.Properties.ValueUnchecked = 0;
            this.chkHeadType.Size = new System.Drawing.Size(133, 20);
            this.chkHeadType.TabIndex = 5640;
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.lblCaption);
            this.pnlCenter.Controls.Add(this.panelControl1);
            this.pnlCenter.Controls.Add(this.grdCtrlSalaryHead);
            this.pnlCenter.Location = new System.Drawing.Point(12, 12);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(353, 421);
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
            this.lblCaption.Size = new System.Drawing.Size(349, 37);
            this.lblCaption.TabIndex = 5680;
            this.lblCaption.Text = "Salary Head";
            // 
            // XtraFrmSalaryHead
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gray;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 445);
            this.Controls.Add(this.pnlCenter);
            this.Name = "XtraFrmSalaryHead";
            this.ShowInTaskbar = false;
            this.Text = "Salary Head";
            this.Load += new System.EventHandler(this.XtraFrmSalaryHead_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lupSalaryType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalaryHead.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCtrlSalaryHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewSalaryHead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkHeadType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LookUpEdit lupSalaryType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.TextEdit txtSalaryHead;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl grdCtrlSalaryHead;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewSalaryHead;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaryHead;
        private DevExpress.XtraGrid.Columns.GridColumn colSalaryType;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraEditors.CheckEdit chkHeadType;
        private DevExpress.XtraEditors.LabelControl lblCaption;
    }
}
