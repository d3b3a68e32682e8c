namespace School.Views.Hrm
{
    partial class XtraFrmSalaryProcess
    {
        private DevExpress.XtraEditors.PanelControl pnlDemo;
        private DevExpress.XtraEditors.LookUpEdit lupDepartment;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.SimpleButton btnProcess;
        private DevExpress.XtraEditors.LookUpEdit lupEmployee;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit lupPeriod;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRollbackProcess;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraEditors.LabelControl lblCaption;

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
            this.pnlDemo = new DevExpress.XtraEditors.PanelControl();
            this.btnRollbackProcess = new DevExpress.XtraEditors.SimpleButton();
            this.lupPeriod = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lupDepartment = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.btnProcess = new DevExpress.XtraEditors.SimpleButton();
            this.lupEmployee = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDemo)).BeginInit();
            this.pnlDemo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lupPeriod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupDepartment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupEmployee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDemo
            // 
            this.pnlDemo.Controls.Add(this.btnRollbackProcess);
            this.pnlDemo.Controls.Add(this.lupPeriod);
            this.pnlDemo.Controls.Add(this.labelControl1);
            this.pnlDemo.Controls.Add(this.lupDepartment);
            this.pnlDemo.Controls.Add(this.labelControl31);
            this.pnlDemo.Controls.Add(this.btnProcess);
            this.pnlDemo.Controls.Add(this.lupEmployee);
            this.pnlDemo.Controls.Add(this.labelControl3);
            this.pnlDemo.Location = new System.Drawing.Point(14, 39);
            this.pnlDemo.Name = "pnlDemo";
            this.pnlDemo.Size = new System.Drawing.Size(404, 151);
            this.pnlDemo.TabIndex = 21;
            // 
            // btnRollbackProcess
            // 
            this.btnRollbackProcess.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnRollbackProcess.Appearance.Options.UseFont = true;
            this.btnRollbackProcess.Location = new System.Drawing.Point(253, 100);
            this.btnRollbackProcess.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRollbackProcess.Name = "btnRollbackProcess";
            this.btnRollbackProcess.Size = new System.Drawing.Size(128, 25);
            this.btnRollbackProcess.TabIndex = 154;
            this.btnRollbackProcess.Text = "Rollback Process";
            this.btnRollbackProcess.Click += new System.EventHandler(this.btnRollbackProcess_Click);
            // 
            // lupPeriod
            // 
            this.lupPeriod.EnterMoveNextControl = true;
            this.lupPeriod.Location = new System.Drawing.Point(118, 19);
            this.lupPeriod.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lupPeriod.Name = "lupPeriod";
            this.lupPeriod.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupPeriod.Properties.Appearance.Options.UseFont = true;
            this.lupPeriod.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupPeriod.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupPeriod.Properties.NullText = "";
            this.lupPeriod.Size = new System.Drawing.Size(263, 22);
            this.lupPeriod.TabIndex = 152;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(24, 22);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(76, 16);
            this.labelControl1.TabIndex = 153;
            this.labelControl1.Text = "Salary Period";
            // 
            // lupDepartment
            // 
            this.lupDepartment.EnterMoveNextControl = true;
            this.lupDepartment.Location = new System.Drawing.Point(118, 46);
            this.lupDepartment.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lupDepartment.Name = "lupDepartment";
            this.lupDepartment.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupDepartment.Properties.Appearance.Options.UseFont = true;
            this.lupDepartment.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupDepartment.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupDepartment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupDepartment.Properties.NullText = "";
            this.lupDepartment.Size = new System.Drawing.Size(263, 22);
            this.lupDepartment.TabIndex = 150;
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(24, 49);
            this.labelControl31.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(67, 16);
            this.labelControl31.TabIndex = 151;
            this.labelControl31.Text = "Department";
            // 
            // btnProcess
            // 
            this.btnProcess.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnProcess.Appearance.Options.UseFont = true;
            this.btnProcess.Location = new System.Drawing.Point(118, 100);
            this.btnProcess.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(90, 25);
            this.btnProcess.TabIndex = 2;
            this.btnProcess.Text = "Process";
            this.btnProcess.Click += new System.EventHandler(this.btnProcess_Click);
            // 
            // lupEmployee
            // 
            this.lupEmployee.Location = new System.Drawing.Point(118, 74);
            this.lupEmployee.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lupEmployee.Name = "lupEmployee";
            this.lupEmployee.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupEmployee.Properties.Appearance.Options.UseFont = true;
            this.lupEmployee.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupEmployee.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupEmployee.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupEmployee.Properties.NullText = "";
            this.lupEmployee.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.lupEmployee.Properties.ShowFooter = false;
            this.lupEmployee.Properties.ShowHeader = false;
            this.lupEmployee.Properties.ShowPopupShadow = false;
            this.lupEmployee.Size = new System.Drawing.Size(263, 22);
            this.lupEmployee.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(24, 77);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(55, 16);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Employee";
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.lblCaption);
            this.pnlCenter.Controls.Add(this.pnlDemo);
            this.pnlCenter.Location = new System.Drawing.Point(12, 12);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(434, 206);
            this.pnlCenter.TabIndex = 22;
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseTextOptions = true;
            this.lblCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCaption.Location = new System.Drawing.Point(2, 2);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(430, 37);
            this.lblCaption.TabIndex = 5680;
            this.lblCaption.Text = "Salary Process";
            // 
            // XtraFrmSalaryProcess
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gray;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 230);
            this.Controls.Add(this.pnlCenter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFrmSalaryProcess";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Salary Process";
            this.Load += new System.EventHandler(this.XtraFrmSalaryProcess_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDemo)).EndInit();
            this.pnlDemo.ResumeLayout(false);
            this.pnlDemo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lupPeriod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupDepartment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupEmployee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
