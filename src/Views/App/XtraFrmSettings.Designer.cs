namespace School.Views.App {
    partial class XtraFrmSettings {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            this.btnSaveChanges = new DevExpress.XtraEditors.SimpleButton();
            this.xtcQuickSetup = new DevExpress.XtraTab.XtraTabControl();
            this.xtpInstitution = new DevExpress.XtraTab.XtraTabPage();
            this.picLogo = new DevExpress.XtraEditors.PictureEdit();
            this.btnBrowsePhoto = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemovePhoto = new DevExpress.XtraEditors.SimpleButton();
            this.txtVatReg = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtInstituteAddress = new DevExpress.XtraEditors.MemoEdit();
            this.txtInstituteWebsite = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.txtInstituteEmail = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.txtInstitutePhone = new DevExpress.XtraEditors.TextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtInstituteEstablished = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtInstituteName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.xtpAcademic = new DevExpress.XtraTab.XtraTabPage();
            this.chkInsecureCollection = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkCollectVat = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.chkPrintReceipt = new DevExpress.XtraEditors.CheckEdit();
            this.lupAdmissionTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
            this.txtVatPercent = new DevExpress.XtraEditors.TextEdit();
            this.chkAdmissionSms = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.lupAttendanceTemplateOut = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl35 = new DevExpress.XtraEditors.LabelControl();
            this.cmbReportPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lupAttendanceTemplateIn = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbReceiptPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkCollectionSms = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.chkAttendanceSms = new DevExpress.XtraEditors.CheckEdit();
            this.lupCollectionTemplate = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.xtpWebsite = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit5 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit6 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lupSession = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtcQuickSetup)).BeginInit();
            this.xtcQuickSetup.SuspendLayout();
            this.xtpInstitution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatReg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstituteAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstituteWebsite.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstituteEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstitutePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstituteEstablished.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstituteName.Properties)).BeginInit();
            this.xtpAcademic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsecureCollection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCollectVat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintReceipt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupAdmissionTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatPercent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdmissionSms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupAttendanceTemplateOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupAttendanceTemplateIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiptPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCollectionSms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAttendanceSms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupCollectionTemplate.Properties)).BeginInit();
            this.xtpWebsite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupSession.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.lblCaption);
            this.pnlCenter.Controls.Add(this.btnSaveChanges);
            this.pnlCenter.Controls.Add(this.xtcQuickSetup);
            this.pnlCenter.Location = new System.Drawing.Point(12, 12);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Padding = new System.Windows.Forms.Padding(8);
            this.pnlCenter.Size = new System.Drawing.Size(695, 486);
            this.pnlCenter.TabIndex = 5634;
            // 
            // lblCaption
            // 
            this.lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblCaption.Appearance.Options.UseFont = true;
            this.lblCaption.Appearance.Options.UseTextOptions = true;
            this.lblCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCaption.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCaption.Location = new System.Drawing.Point(10, 10);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(675, 37);
            this.lblCaption.TabIndex = 5680;
            this.lblCaption.Text = "Settings";
            // 
            // btnSaveChanges
            // 
            this.btnSaveChanges.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnSaveChanges.Appearance.Options.UseFont = true;
            this.btnSaveChanges.Location = new System.Drawing.Point(546, 431);
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.Size = new System.Drawing.Size(116, 25);
            this.btnSaveChanges.TabIndex = 19;
            this.btnSaveChanges.Text = "Save Changes";
            this.btnSaveChanges.Click += new System.EventHandler(this.btnSaveChanges_Click);
            // 
            // xtcQuickSetup
            // 
            this.xtcQuickSetup.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xtcQuickSetup.Appearance.Options.UseFont = true;
            this.xtcQuickSetup.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xtcQuickSetup.AppearancePage.Header.Options.UseFont = true;
            this.xtcQuickSetup.AppearancePage.PageClient.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xtcQuickSetup.AppearancePage.PageClient.Options.UseFont = true;
            this.xtcQuickSetup.Location = new System.Drawing.Point(10, 49);
            this.xtcQuickSetup.Name = "xtcQuickSetup";
            this.xtcQuickSetup.Padding = new System.Windows.Forms.Padding(10);
            this.xtcQuickSetup.SelectedTabPage = this.xtpInstitution;
            this.xtcQuickSetup.Size = new System.Drawing.Size(679, 428);
            this.xtcQuickSetup.TabIndex = 22;
            this.xtcQuickSetup.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtpInstitution,
            this.xtpAcademic,
            this.xtpWebsite});
            // 
            // xtpInstitution
            // 
            this.xtpInstitution.Controls.Add(this.lupSession);
            this.xtpInstitution.Controls.Add(this.labelControl5);
            this.xtpInstitution.Controls.Add(this.labelControl8);
            this.xtpInstitution.Controls.Add(this.picLogo);
            this.xtpInstitution.Controls.Add(this.txtInstituteName);
            this.xtpInstitution.Controls.Add(this.btnBrowsePhoto);
            this.xtpInstitution.Controls.Add(this.labelControl9);
            this.xtpInstitution.Controls.Add(this.btnRemovePhoto);
            this.xtpInstitution.Controls.Add(this.txtInstituteEstablished);
            this.xtpInstitution.Controls.Add(this.txtVatReg);
            this.xtpInstitution.Controls.Add(this.labelControl11);
            this.xtpInstitution.Controls.Add(this.labelControl6);
            this.xtpInstitution.Controls.Add(this.labelControl12);
            this.xtpInstitution.Controls.Add(this.txtInstituteAddress);
            this.xtpInstitution.Controls.Add(this.txtInstitutePhone);
            this.xtpInstitution.Controls.Add(this.txtInstituteWebsite);
            this.xtpInstitution.Controls.Add(this.labelControl13);
            this.xtpInstitution.Controls.Add(this.labelControl14);
            this.xtpInstitution.Controls.Add(this.txtInstituteEmail);
            this.xtpInstitution.Name = "xtpInstitution";
            this.xtpInstitution.Size = new System.Drawing.Size(673, 397);
            this.xtpInstitution.Text = "Institution";
            // 
            // picLogo
            // 
            this.picLogo.Cursor = System.Windows.Forms.Cursors.Default;
            this.picLogo.Location = new System.Drawing.Point(479, 27);
            this.picLogo.Name = "picLogo";
            this.picLogo.Properties.AllowFocused = false;
            this.picLogo.Properties.AllowScrollViaMouseDrag = true;
            this.picLogo.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.picLogo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.picLogo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.picLogo.Properties.Appearance.Options.UseBackColor = true;
            this.picLogo.Properties.Appearance.Options.UseFont = true;
            this.picLogo.Properties.NullText = "Logo";
            this.picLogo.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picLogo.Properties.ShowMenu = false;
            this.picLogo.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.picLogo.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picLogo.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel;
            this.picLogo.Size = new System.Drawing.Size(150, 150);
            this.picLogo.TabIndex = 5632;
            // 
            // btnBrowsePhoto
            // 
            this.btnBrowsePhoto.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnBrowsePhoto.Appearance.Options.UseFont = true;
            this.btnBrowsePhoto.Location = new System.Drawing.Point(557, 183);
            this.btnBrowsePhoto.Name = "btnBrowsePhoto";
            this.btnBrowsePhoto.Size = new System.Drawing.Size(72, 23);
            this.btnBrowsePhoto.TabIndex = 5631;
            this.btnBrowsePhoto.Text = "Browse";
            this.btnBrowsePhoto.Click += new System.EventHandler(this.btnBrowsePhoto_Click);
            // 
            // btnRemovePhoto
            // 
            this.btnRemovePhoto.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnRemovePhoto.Appearance.Options.UseFont = true;
            this.btnRemovePhoto.Enabled = false;
            this.btnRemovePhoto.Location = new System.Drawing.Point(479, 183);
            this.btnRemovePhoto.Name = "btnRemovePhoto";
            this.btnRemovePhoto.Size = new System.Drawing.Size(72, 23);
            this.btnRemovePhoto.TabIndex = 5630;
            this.btnRemovePhoto.Text = "Remove";
            this.btnRemovePhoto.Click += new System.EventHandler(this.btnRemovePhoto_Click);
            // 
            // txtVatReg
            // 
            this.txtVatReg.EnterMoveNextControl = true;
            this.txtVatReg.Location = new System.Drawing.Point(136, 225);
            this.txtVatReg.Name = "txtVatReg";
            this.txtVatReg.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtVatReg.Properties.Appearance.Options.UseFont = true;
            this.txtVatReg.Size = new System.Drawing.Size(315, 22);
            this.txtVatReg.TabIndex = 6;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(28, 228);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(54, 16);
            this.labelControl6.TabIndex = 5629;
            this.labelControl6.Text = "VAT Reg.";
            // 
            // txtInstituteAddress
            // 
            this.txtInstituteAddress.EnterMoveNextControl = true;
            this.txtInstituteAddress.Location = new System.Drawing.Point(136, 84);
            this.txtInstituteAddress.Name = "txtInstituteAddress";
            this.txtInstituteAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtInstituteAddress.Properties.Appearance.Options.UseFont = true;
            this.txtInstituteAddress.Size = new System.Drawing.Size(315, 50);
            this.txtInstituteAddress.TabIndex = 2;
            // 
            // txtInstituteWebsite
            // 
            this.txtInstituteWebsite.EnterMoveNextControl = true;
            this.txtInstituteWebsite.Location = new System.Drawing.Point(136, 197);
            this.txtInstituteWebsite.Name = "txtInstituteWebsite";
            this.txtInstituteWebsite.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtInstituteWebsite.Properties.Appearance.Options.UseFont = true;
            this.txtInstituteWebsite.Size = new System.Drawing.Size(315, 22);
            this.txtInstituteWebsite.TabIndex = 5;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(28, 200);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(46, 16);
            this.labelControl14.TabIndex = 5626;
            this.labelControl14.Text = "Website";
            // 
            // txtInstituteEmail
            // 
            this.txtInstituteEmail.EnterMoveNextControl = true;
            this.txtInstituteEmail.Location = new System.Drawing.Point(136, 168);
            this.txtInstituteEmail.Name = "txtInstituteEmail";
            this.txtInstituteEmail.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtInstituteEmail.Properties.Appearance.Options.UseFont = true;
            this.txtInstituteEmail.Size = new System.Drawing.Size(315, 22);
            this.txtInstituteEmail.TabIndex = 4;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(28, 171);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(31, 16);
            this.labelControl13.TabIndex = 5626;
            this.labelControl13.Text = "Email";
            // 
            // txtInstitutePhone
            // 
            this.txtInstitutePhone.EnterMoveNextControl = true;
            this.txtInstitutePhone.Location = new System.Drawing.Point(136, 140);
            this.txtInstitutePhone.Name = "txtInstitutePhone";
            this.txtInstitutePhone.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtInstitutePhone.Properties.Appearance.Options.UseFont = true;
            this.txtInstitutePhone.Size = new System.Drawing.Size(315, 22);
            this.txtInstitutePhone.TabIndex = 3;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(28, 143);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(35, 16);
            this.labelControl12.TabIndex = 5626;
            this.labelControl12.Text = "Phone";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(28, 87);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(46, 16);
            this.labelControl11.TabIndex = 5626;
            this.labelControl11.Text = "Address";
            // 
            // txtInstituteEstablished
            // 
            this.txtInstituteEstablished.EnterMoveNextControl = true;
            this.txtInstituteEstablished.Location = new System.Drawing.Point(136, 56);
            this.txtInstituteEstablished.Name = "txtInstituteEstablished";
            this.txtInstituteEstablished.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtInstituteEstablished.Properties.Appearance.Options.UseFont = true;
            this.txtInstituteEstablished.Size = new System.Drawing.Size(144, 22);
            this.txtInstituteEstablished.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(28, 59);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(64, 16);
            this.labelControl9.TabIndex = 5626;
            this.labelControl9.Text = "Established";
            // 
            // txtInstituteName
            // 
            this.txtInstituteName.EnterMoveNextControl = true;
            this.txtInstituteName.Location = new System.Drawing.Point(136, 28);
            this.txtInstituteName.Name = "txtInstituteName";
            this.txtInstituteName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtInstituteName.Properties.Appearance.Options.UseFont = true;
            this.txtInstituteName.Size = new System.Drawing.Size(315, 22);
            this.txtInstituteName.TabIndex = 0;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(28, 31);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(83, 16);
            this.labelControl8.TabIndex = 5623;
            this.labelControl8.Text = "Institute Name";
            // 
            // xtpAcademic
            // 
            this.xtpAcademic.Appearance.Header.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xtpAcademic.Appearance.Header.Options.UseFont = true;
            this.xtpAcademic.Appearance.PageClient.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.xtpAcademic.Appearance.PageClient.Options.UseFont = true;
            this.xtpAcademic.Controls.Add(this.chkInsecureCollection);
            this.xtpAcademic.Controls.Add(this.labelControl2);
            this.xtpAcademic.Controls.Add(this.chkCollectVat);
            this.xtpAcademic.Controls.Add(this.labelControl1);
            this.xtpAcademic.Controls.Add(this.labelControl29);
            this.xtpAcademic.Controls.Add(this.chkPrintReceipt);
            this.xtpAcademic.Controls.Add(this.lupAdmissionTemplate);
            this.xtpAcademic.Controls.Add(this.labelControl28);
            this.xtpAcademic.Controls.Add(this.labelControl30);
            this.xtpAcademic.Controls.Add(this.txtVatPercent);
            this.xtpAcademic.Controls.Add(this.chkAdmissionSms);
            this.xtpAcademic.Controls.Add(this.labelControl31);
            this.xtpAcademic.Controls.Add(this.labelControl22);
            this.xtpAcademic.Controls.Add(this.lupAttendanceTemplateOut);
            this.xtpAcademic.Controls.Add(this.labelControl35);
            this.xtpAcademic.Controls.Add(this.cmbReportPrinter);
            this.xtpAcademic.Controls.Add(this.labelControl4);
            this.xtpAcademic.Controls.Add(this.labelControl23);
            this.xtpAcademic.Controls.Add(this.labelControl3);
            this.xtpAcademic.Controls.Add(this.lupAttendanceTemplateIn);
            this.xtpAcademic.Controls.Add(this.cmbReceiptPrinter);
            this.xtpAcademic.Controls.Add(this.chkCollectionSms);
            this.xtpAcademic.Controls.Add(this.labelControl24);
            this.xtpAcademic.Controls.Add(this.chkAttendanceSms);
            this.xtpAcademic.Controls.Add(this.lupCollectionTemplate);
            this.xtpAcademic.Controls.Add(this.labelControl21);
            this.xtpAcademic.Name = "xtpAcademic";
            this.xtpAcademic.Size = new System.Drawing.Size(673, 397);
            this.xtpAcademic.Text = "Miscellaneous";
            // 
            // chkInsecureCollection
            // 
            this.chkInsecureCollection.Location = new System.Drawing.Point(183, 342);
            this.chkInsecureCollection.Name = "chkInsecureCollection";
            this.chkInsecureCollection.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkInsecureCollection.Properties.Appearance.Options.UseFont = true;
            this.chkInsecureCollection.Properties.Caption = "Enabled";
            this.chkInsecureCollection.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkInsecureCollection.Properties.ValueChecked = 1;
            this.chkInsecureCollection.Properties.ValueUnchecked = 0;
            this.chkInsecureCollection.Size = new System.Drawing.Size(84, 20);
            this.chkInsecureCollection.TabIndex = 5691;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(29, 344);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(108, 16);
            this.labelControl2.TabIndex = 5690;
            this.labelControl2.Text = "Insecure Collection";
            // 
            // chkCollectVat
            // 
            this.chkCollectVat.Location = new System.Drawing.Point(183, 113);
            this.chkCollectVat.Name = "chkCollectVat";
            this.chkCollectVat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkCollectVat.Properties.Appearance.Options.UseFont = true;
            this.chkCollectVat.Properties.Caption = "Enabled";
            this.chkCollectVat.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkCollectVat.Properties.ValueChecked = 1;
            this.chkCollectVat.Properties.ValueUnchecked = 0;
            this.chkCollectVat.Size = new System.Drawing.Size(84, 20);
            this.chkCollectVat.TabIndex = 5689;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(29, 115);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 16);
            this.labelControl1.TabIndex = 5688;
            this.labelControl1.Text = "Collect VAT";
            // 
            // labelControl29
            // 
            this.labelControl29.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl29.Appearance.Options.UseFont = true;
            this.labelControl29.Location = new System.Drawing.Point(93, 307);
            this.labelControl29.Name = "labelControl29";
            this.labelControl29.Size = new System.Drawing.Size(54, 16);
            this.labelControl29.TabIndex = 5672;
            this.labelControl29.Text = "Template";
            // 
            // chkPrintReceipt
            // 
            this.chkPrintReceipt.Location = new System.Drawing.Point(183, 20);
            this.chkPrintReceipt.Name = "chkPrintReceipt";
            this.chkPrintReceipt.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkPrintReceipt.Properties.Appearance.Options.UseFont = true;
            this.chkPrintReceipt.Properties.Caption = "Enabled";
            this.chkPrintReceipt.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkPrintReceipt.Properties.ValueChecked = 1;
            this.chkPrintReceipt.Properties.ValueUnchecked = 0;
            this.chkPrintReceipt.Size = new System.Drawing.Size(84, 20);
            this.chkPrintReceipt.TabIndex = 5687;
            // 
            // lupAdmissionTemplate
            // 
            this.lupAdmissionTemplate.EnterMoveNextControl = true;
            this.lupAdmissionTemplate.Location = new System.Drawing.Point(183, 304);
            this.lupAdmissionTemplate.Name = "lupAdmissionTemplate";
            this.lupAdmissionTemplate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupAdmissionTemplate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lupAdmissionTemplate.Properties.Appearance.Options.UseFont = true;
            this.lupAdmissionTemplate.Properties.Appearance.Options.UseForeColor = true;
            this.lupAdmissionTemplate.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupAdmissionTemplate.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupAdmissionTemplate.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupAdmissionTemplate.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lupAdmissionTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupAdmissionTemplate.Properties.NullText = "";
            this.lupAdmissionTemplate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lupAdmissionTemplate.Size = new System.Drawing.Size(161, 22);
            this.lupAdmissionTemplate.TabIndex = 5671;
            // 
            // labelControl28
            // 
            this.labelControl28.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl28.Appearance.Options.UseFont = true;
            this.labelControl28.Location = new System.Drawing.Point(371, 242);
            this.labelControl28.Name = "labelControl28";
            this.labelControl28.Size = new System.Drawing.Size(88, 16);
            this.labelControl28.TabIndex = 5674;
            this.labelControl28.Text = "Template (Out)";
            // 
            // labelControl30
            // 
            this.labelControl30.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl30.Appearance.Options.UseFont = true;
            this.labelControl30.Location = new System.Drawing.Point(31, 280);
            this.labelControl30.Name = "labelControl30";
            this.labelControl30.Size = new System.Drawing.Size(121, 16);
            this.labelControl30.TabIndex = 5670;
            this.labelControl30.Text = "Send Admission SMS";
            // 
            // txtVatPercent
            // 
            this.txtVatPercent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtVatPercent.Location = new System.Drawing.Point(382, 112);
            this.txtVatPercent.Name = "txtVatPercent";
            this.txtVatPercent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtVatPercent.Properties.Appearance.Options.UseFont = true;
            this.txtVatPercent.Properties.Mask.EditMask = "P2";
            this.txtVatPercent.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtVatPercent.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtVatPercent.Size = new System.Drawing.Size(71, 22);
            this.txtVatPercent.TabIndex = 5675;
            // 
            // chkAdmissionSms
            // 
            this.chkAdmissionSms.Location = new System.Drawing.Point(183, 278);
            this.chkAdmissionSms.Name = "chkAdmissionSms";
            this.chkAdmissionSms.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkAdmissionSms.Properties.Appearance.Options.UseFont = true;
            this.chkAdmissionSms.Properties.Caption = "Enabled";
            this.chkAdmissionSms.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkAdmissionSms.Properties.ValueChecked = 1;
            this.chkAdmissionSms.Properties.ValueUnchecked = 0;
            this.chkAdmissionSms.Size = new System.Drawing.Size(84, 20);
            this.chkAdmissionSms.TabIndex = 5628;
            // 
            // labelControl31
            // 
            this.labelControl31.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl31.Appearance.Options.UseFont = true;
            this.labelControl31.Location = new System.Drawing.Point(29, 22);
            this.labelControl31.Name = "labelControl31";
            this.labelControl31.Size = new System.Drawing.Size(72, 16);
            this.labelControl31.TabIndex = 5686;
            this.labelControl31.Text = "Print Receipt";
            // 
            // labelControl22
            // 
            this.labelControl22.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl22.Appearance.Options.UseFont = true;
            this.labelControl22.Location = new System.Drawing.Point(93, 178);
            this.labelControl22.Name = "labelControl22";
            this.labelControl22.Size = new System.Drawing.Size(54, 16);
            this.labelControl22.TabIndex = 5672;
            this.labelControl22.Text = "Template";
            // 
            // lupAttendanceTemplateOut
            // 
            this.lupAttendanceTemplateOut.EnterMoveNextControl = true;
            this.lupAttendanceTemplateOut.Location = new System.Drawing.Point(470, 239);
            this.lupAttendanceTemplateOut.Name = "lupAttendanceTemplateOut";
            this.lupAttendanceTemplateOut.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupAttendanceTemplateOut.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lupAttendanceTemplateOut.Properties.Appearance.Options.UseFont = true;
            this.lupAttendanceTemplateOut.Properties.Appearance.Options.UseForeColor = true;
            this.lupAttendanceTemplateOut.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupAttendanceTemplateOut.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupAttendanceTemplateOut.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupAttendanceTemplateOut.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lupAttendanceTemplateOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupAttendanceTemplateOut.Properties.NullText = "";
            this.lupAttendanceTemplateOut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lupAttendanceTemplateOut.Size = new System.Drawing.Size(161, 22);
            this.lupAttendanceTemplateOut.TabIndex = 5673;
            // 
            // labelControl35
            // 
            this.labelControl35.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl35.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.labelControl35.Appearance.Options.UseFont = true;
            this.labelControl35.Appearance.Options.UseForeColor = true;
            this.labelControl35.Location = new System.Drawing.Point(274, 115);
            this.labelControl35.Name = "labelControl35";
            this.labelControl35.Size = new System.Drawing.Size(92, 16);
            this.labelControl35.TabIndex = 5677;
            this.labelControl35.Text = "VAT percentage";
            // 
            // cmbReportPrinter
            // 
            this.cmbReportPrinter.Location = new System.Drawing.Point(183, 46);
            this.cmbReportPrinter.Name = "cmbReportPrinter";
            this.cmbReportPrinter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cmbReportPrinter.Properties.Appearance.Options.UseFont = true;
            this.cmbReportPrinter.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cmbReportPrinter.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbReportPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReportPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReportPrinter.Size = new System.Drawing.Size(268, 22);
            this.cmbReportPrinter.TabIndex = 5671;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(29, 79);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(84, 16);
            this.labelControl4.TabIndex = 5672;
            this.labelControl4.Text = "Receipt Printer";
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(73, 242);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(79, 16);
            this.labelControl23.TabIndex = 5672;
            this.labelControl23.Text = "Template (In)";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(29, 49);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 16);
            this.labelControl3.TabIndex = 5670;
            this.labelControl3.Text = "Report Printer";
            // 
            // lupAttendanceTemplateIn
            // 
            this.lupAttendanceTemplateIn.EnterMoveNextControl = true;
            this.lupAttendanceTemplateIn.Location = new System.Drawing.Point(183, 239);
            this.lupAttendanceTemplateIn.Name = "lupAttendanceTemplateIn";
            this.lupAttendanceTemplateIn.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupAttendanceTemplateIn.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lupAttendanceTemplateIn.Properties.Appearance.Options.UseFont = true;
            this.lupAttendanceTemplateIn.Properties.Appearance.Options.UseForeColor = true;
            this.lupAttendanceTemplateIn.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupAttendanceTemplateIn.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupAttendanceTemplateIn.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupAttendanceTemplateIn.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lupAttendanceTemplateIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupAttendanceTemplateIn.Properties.NullText = "";
            this.lupAttendanceTemplateIn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lupAttendanceTemplateIn.Size = new System.Drawing.Size(161, 22);
            this.lupAttendanceTemplateIn.TabIndex = 5671;
            // 
            // cmbReceiptPrinter
            // 
            this.cmbReceiptPrinter.Location = new System.Drawing.Point(183, 76);
            this.cmbReceiptPrinter.Name = "cmbReceiptPrinter";
            this.cmbReceiptPrinter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cmbReceiptPrinter.Properties.Appearance.Options.UseFont = true;
            this.cmbReceiptPrinter.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.cmbReceiptPrinter.Properties.AppearanceDropDown.Options.UseFont = true;
            this.cmbReceiptPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReceiptPrinter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReceiptPrinter.Size = new System.Drawing.Size(268, 22);
            this.cmbReceiptPrinter.TabIndex = 5673;
            // 
            // chkCollectionSms
            // 
            this.chkCollectionSms.Location = new System.Drawing.Point(183, 151);
            this.chkCollectionSms.Name = "chkCollectionSms";
            this.chkCollectionSms.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkCollectionSms.Properties.Appearance.Options.UseFont = true;
            this.chkCollectionSms.Properties.Caption = "Enabled";
            this.chkCollectionSms.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkCollectionSms.Properties.ValueChecked = 1;
            this.chkCollectionSms.Properties.ValueUnchecked = 0;
            this.chkCollectionSms.Size = new System.Drawing.Size(84, 20);
            this.chkCollectionSms.TabIndex = 5628;
            // 
            // labelControl24
            // 
            this.labelControl24.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl24.Appearance.Options.UseFont = true;
            this.labelControl24.Location = new System.Drawing.Point(29, 215);
            this.labelControl24.Name = "labelControl24";
            this.labelControl24.Size = new System.Drawing.Size(127, 16);
            this.labelControl24.TabIndex = 5670;
            this.labelControl24.Text = "Send Attendance SMS";
            // 
            // chkAttendanceSms
            // 
            this.chkAttendanceSms.Location = new System.Drawing.Point(183, 213);
            this.chkAttendanceSms.Name = "chkAttendanceSms";
            this.chkAttendanceSms.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkAttendanceSms.Properties.Appearance.Options.UseFont = true;
            this.chkAttendanceSms.Properties.Caption = "Enabled";
            this.chkAttendanceSms.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkAttendanceSms.Properties.ValueChecked = 1;
            this.chkAttendanceSms.Properties.ValueUnchecked = 0;
            this.chkAttendanceSms.Size = new System.Drawing.Size(84, 20);
            this.chkAttendanceSms.TabIndex = 5628;
            // 
            // lupCollectionTemplate
            // 
            this.lupCollectionTemplate.EnterMoveNextControl = true;
            this.lupCollectionTemplate.Location = new System.Drawing.Point(183, 175);
            this.lupCollectionTemplate.Name = "lupCollectionTemplate";
            this.lupCollectionTemplate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupCollectionTemplate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lupCollectionTemplate.Properties.Appearance.Options.UseFont = true;
            this.lupCollectionTemplate.Properties.Appearance.Options.UseForeColor = true;
            this.lupCollectionTemplate.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupCollectionTemplate.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupCollectionTemplate.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupCollectionTemplate.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lupCollectionTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupCollectionTemplate.Properties.NullText = "";
            this.lupCollectionTemplate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lupCollectionTemplate.Size = new System.Drawing.Size(161, 22);
            this.lupCollectionTemplate.TabIndex = 5671;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(29, 153);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(118, 16);
            this.labelControl21.TabIndex = 5670;
            this.labelControl21.Text = "Send Collection SMS";
            // 
            // xtpWebsite
            // 
            this.xtpWebsite.Controls.Add(this.groupControl7);
            this.xtpWebsite.Name = "xtpWebsite";
            this.xtpWebsite.Size = new System.Drawing.Size(673, 397);
            this.xtpWebsite.Text = "Website";
            // 
            // groupControl7
            // 
            this.groupControl7.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.groupControl7.AppearanceCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.groupControl7.AppearanceCaption.Options.UseFont = true;
            this.groupControl7.AppearanceCaption.Options.UseForeColor = true;
            this.groupControl7.Controls.Add(this.textEdit2);
            this.groupControl7.Controls.Add(this.labelControl15);
            this.groupControl7.Controls.Add(this.textEdit3);
            this.groupControl7.Controls.Add(this.labelControl16);
            this.groupControl7.Controls.Add(this.textEdit4);
            this.groupControl7.Controls.Add(this.labelControl17);
            this.groupControl7.Controls.Add(this.textEdit5);
            this.groupControl7.Controls.Add(this.labelControl19);
            this.groupControl7.Controls.Add(this.textEdit6);
            this.groupControl7.Controls.Add(this.labelControl20);
            this.groupControl7.GroupStyle = DevExpress.Utils.GroupStyle.Light;
            this.groupControl7.Location = new System.Drawing.Point(18, 12);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(635, 202);
            this.groupControl7.TabIndex = 42;
            this.groupControl7.Text = "Web Credentials";
            // 
            // textEdit2
            // 
            this.textEdit2.EnterMoveNextControl = true;
            this.textEdit2.Location = new System.Drawing.Point(126, 146);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Properties.UseSystemPasswordChar = true;
            this.textEdit2.Size = new System.Drawing.Size(240, 22);
            this.textEdit2.TabIndex = 5;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(17, 147);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(55, 16);
            this.labelControl15.TabIndex = 5626;
            this.labelControl15.Text = "Password";
            // 
            // textEdit3
            // 
            this.textEdit3.EnterMoveNextControl = true;
            this.textEdit3.Location = new System.Drawing.Point(126, 117);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Size = new System.Drawing.Size(240, 22);
            this.textEdit3.TabIndex = 4;
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(17, 118);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(41, 16);
            this.labelControl16.TabIndex = 5626;
            this.labelControl16.Text = "User Id";
            // 
            // textEdit4
            // 
            this.textEdit4.EnterMoveNextControl = true;
            this.textEdit4.Location = new System.Drawing.Point(126, 89);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Size = new System.Drawing.Size(240, 22);
            this.textEdit4.TabIndex = 3;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(17, 90);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(53, 16);
            this.labelControl17.TabIndex = 5626;
            this.labelControl17.Text = "Database";
            // 
            // textEdit5
            // 
            this.textEdit5.EditValue = "";
            this.textEdit5.EnterMoveNextControl = true;
            this.textEdit5.Location = new System.Drawing.Point(126, 61);
            this.textEdit5.Name = "textEdit5";
            this.textEdit5.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.textEdit5.Properties.Appearance.Options.UseFont = true;
            this.textEdit5.Size = new System.Drawing.Size(144, 22);
            this.textEdit5.TabIndex = 1;
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(17, 62);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(23, 16);
            this.labelControl19.TabIndex = 5626;
            this.labelControl19.Text = "Port";
            // 
            // textEdit6
            // 
            this.textEdit6.EditValue = "";
            this.textEdit6.EnterMoveNextControl = true;
            this.textEdit6.Location = new System.Drawing.Point(126, 33);
            this.textEdit6.Name = "textEdit6";
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Properties.Mask.EditMask = "((25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?)\\.){3}(25[0-5]|2[0-4][0-9]|[01]?[0-9][0-9]?" +
    ")";
            this.textEdit6.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit6.Properties.Mask.ShowPlaceHolders = false;
            this.textEdit6.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit6.Size = new System.Drawing.Size(240, 22);
            this.textEdit6.TabIndex = 0;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(17, 34);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(53, 16);
            this.labelControl20.TabIndex = 5623;
            this.labelControl20.Text = "Server IP";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(28, 273);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(91, 16);
            this.labelControl5.TabIndex = 5672;
            this.labelControl5.Text = "Current Session";
            // 
            // lupSession
            // 
            this.lupSession.EnterMoveNextControl = true;
            this.lupSession.Location = new System.Drawing.Point(136, 270);
            this.lupSession.Name = "lupSession";
            this.lupSession.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupSession.Properties.Appearance.Options.UseFont = true;
            this.lupSession.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupSession.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lupSession.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupSession.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupSession.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupSession.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lupSession.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupSession.Properties.AppearanceFocused.Options.UseFont = true;
            this.lupSession.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupSession.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lupSession.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupSession.Properties.NullText = "";
            this.lupSession.Size = new System.Drawing.Size(315, 22);
            this.lupSession.TabIndex = 5674;
            // 
            // XtraFrmSettings
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gray;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 508);
            this.Controls.Add(this.pnlCenter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFrmSettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Settings";
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtcQuickSetup)).EndInit();
            this.xtcQuickSetup.ResumeLayout(false);
            this.xtpInstitution.ResumeLayout(false);
            this.xtpInstitution.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatReg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstituteAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstituteWebsite.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstituteEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstitutePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstituteEstablished.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstituteName.Properties)).EndInit();
            this.xtpAcademic.ResumeLayout(false);
            this.xtpAcademic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkInsecureCollection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCollectVat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintReceipt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupAdmissionTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatPercent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdmissionSms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupAttendanceTemplateOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReportPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupAttendanceTemplateIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReceiptPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCollectionSms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAttendanceSms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupCollectionTemplate.Properties)).EndInit();
            this.xtpWebsite.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            this.groupControl7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupSession.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraEditors.SimpleButton btnSaveChanges;
        private DevExpress.XtraTab.XtraTabControl xtcQuickSetup;
        private DevExpress.XtraTab.XtraTabPage xtpInstitution;
        private DevExpress.XtraTab.XtraTabPage xtpAcademic;
        private DevExpress.XtraEditors.TextEdit txtInstituteWebsite;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit txtInstituteEmail;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit txtInstitutePhone;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtInstituteEstablished;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit txtInstituteName;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.MemoEdit txtInstituteAddress;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReceiptPrinter;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cmbReportPrinter;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtVatReg;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraTab.XtraTabPage xtpWebsite;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.CheckEdit chkCollectionSms;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LookUpEdit lupCollectionTemplate;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LookUpEdit lupAttendanceTemplateIn;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.CheckEdit chkAttendanceSms;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.PictureEdit picLogo;
        private DevExpress.XtraEditors.SimpleButton btnBrowsePhoto;
        private DevExpress.XtraEditors.SimpleButton btnRemovePhoto;
        private DevExpress.XtraEditors.TextEdit txtVatPercent;
        private DevExpress.XtraEditors.LabelControl labelControl35;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LookUpEdit lupAttendanceTemplateOut;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.LookUpEdit lupAdmissionTemplate;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.CheckEdit chkAdmissionSms;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.CheckEdit chkCollectVat;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit chkPrintReceipt;
        private DevExpress.XtraEditors.CheckEdit chkInsecureCollection;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lupSession;
    }
}
