namespace School.Add_ons
{
    partial class XtraFrmAdmissionNext
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.chkSameAddress = new DevExpress.XtraEditors.CheckEdit();
            this.lblMemberCode = new DevExpress.XtraEditors.LabelControl();
            this.txtStudId = new DevExpress.XtraEditors.TextEdit();
            this.dtpDateOfBirth = new DevExpress.XtraEditors.DateEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.lupGender = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPresentAddress = new DevExpress.XtraEditors.MemoEdit();
            this.txtMobile = new DevExpress.XtraEditors.TextEdit();
            this.lupBloodGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lblMemberName = new DevExpress.XtraEditors.LabelControl();
            this.lblPresentAddress = new DevExpress.XtraEditors.LabelControl();
            this.lblMobileNo = new DevExpress.XtraEditors.LabelControl();
            this.lupReligion = new DevExpress.XtraEditors.LookUpEdit();
            this.lblDateofBirth = new DevExpress.XtraEditors.LabelControl();
            this.lblReligion = new DevExpress.XtraEditors.LabelControl();
            this.lblBloodGroup = new DevExpress.XtraEditors.LabelControl();
            this.lblGender = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtNameBengali = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtFatherName = new DevExpress.XtraEditors.TextEdit();
            this.txtFatherNameBengali = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtMotherName = new DevExpress.XtraEditors.TextEdit();
            this.txtMotherNameBengali = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtFatherMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtMotherMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtPermanentAddress = new DevExpress.XtraEditors.MemoEdit();
            this.picBoxStudPhoto = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.txtOccupation = new DevExpress.XtraEditors.TextEdit();
            this.txtGuardianName = new DevExpress.XtraEditors.TextEdit();
            this.txtGuardianNameBengali = new DevExpress.XtraEditors.TextEdit();
            this.btnRemovePhoto = new DevExpress.XtraEditors.SimpleButton();
            this.btnBrowsePhoto = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.txtPreviousInstitution = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.txtGuardianMobile = new DevExpress.XtraEditors.TextEdit();
            this.btnClear = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.chkFatherGuardian = new DevExpress.XtraEditors.CheckEdit();
            this.chkMotherGuardian = new DevExpress.XtraEditors.CheckEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.txtRoll = new DevExpress.XtraEditors.TextEdit();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.lupSection = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.chkWaiver = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.lupRelationship = new DevExpress.XtraEditors.LookUpEdit();
            this.lupGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.lupClass = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.lupAdditionalSubject = new DevExpress.XtraEditors.LookUpEdit();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
            this.lblCaption = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkSameAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStudId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateOfBirth.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateOfBirth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupGender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPresentAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupBloodGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupReligion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameBengali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherNameBengali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotherName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotherNameBengali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotherMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPermanentAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxStudPhoto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOccupation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGuardianName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGuardianNameBengali.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousInstitution.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGuardianMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFatherGuardian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMotherGuardian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupSection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWaiver.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupRelationship.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupAdditionalSubject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkSameAddress
            // 
            this.chkSameAddress.Location = new System.Drawing.Point(144, 301);
            this.chkSameAddress.Name = "chkSameAddress";
            this.chkSameAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkSameAddress.Properties.Appearance.Options.UseFont = true;
            this.chkSameAddress.Properties.Caption = "Same Address";
            this.chkSameAddress.Size = new System.Drawing.Size(126, 20);
            this.chkSameAddress.TabIndex = 9;
            this.chkSameAddress.CheckedChanged += new System.EventHandler(this.chkSameAddress_CheckedChanged);
            // 
            // lblMemberCode
            // 
            this.lblMemberCode.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblMemberCode.Appearance.Options.UseFont = true;
            this.lblMemberCode.Location = new System.Drawing.Point(22, 24);
            this.lblMemberCode.Name = "lblMemberCode";
            this.lblMemberCode.Size = new System.Drawing.Size(59, 16);
            this.lblMemberCode.TabIndex = 75;
            this.lblMemberCode.Text = "Student Id";
            // 
            // txtStudId
            // 
            this.txtStudId.EnterMoveNextControl = true;
            this.txtStudId.Location = new System.Drawing.Point(144, 19);
            this.txtStudId.Name = "txtStudId";
            this.txtStudId.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtStudId.Properties.Appearance.Options.UseFont = true;
            this.txtStudId.Properties.ReadOnly = true;
            this.txtStudId.Properties.UseReadOnlyAppearance = false;
            this.txtStudId.Size = new System.Drawing.Size(219, 22);
            this.txtStudId.TabIndex = 33;
            // 
            // dtpDateOfBirth
            // 
            this.dtpDateOfBirth.EditValue = null;
            this.dtpDateOfBirth.EnterMoveNextControl = true;
            this.dtpDateOfBirth.Location = new System.Drawing.Point(144, 105);
            this.dtpDateOfBirth.Name = "dtpDateOfBirth";
            this.dtpDateOfBirth.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dtpDateOfBirth.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dtpDateOfBirth.Properties.Appearance.Options.UseFont = true;
            this.dtpDateOfBirth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDateOfBirth.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDateOfBirth.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dtpDateOfBirth.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.dtpDateOfBirth.Properties.ShowOk = DevExpress.Utils.DefaultBoolean.False;
            this.dtpDateOfBirth.Properties.ShowToday = false;
            this.dtpDateOfBirth.Properties.VistaCalendarInitialViewStyle = DevExpress.XtraEditors.VistaCalendarInitialViewStyle.QuarterView;
            this.dtpDateOfBirth.Properties.VistaCalendarViewStyle = ((DevExpress.XtraEditors.VistaCalendarViewStyle)(((DevExpress.XtraEditors.VistaCalendarViewStyle.MonthView | DevExpress.XtraEditors.VistaCalendarViewStyle.YearView) 
            | DevExpress.XtraEditors.VistaCalendarViewStyle.QuarterView)));
            this.dtpDateOfBirth.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dtpDateOfBirth.Size = new System.Drawing.Size(312, 22);
            this.dtpDateOfBirth.TabIndex = 2;
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(144, 47);
            this.txtName.Name = "txtName";
            this.txtName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtName.Properties.Appearance.Options.UseFont = true;
            this.txtName.Size = new System.Drawing.Size(312, 22);
            this.txtName.TabIndex = 0;
            // 
            // lupGender
            // 
            this.lupGender.EnterMoveNextControl = true;
            this.lupGender.Location = new System.Drawing.Point(144, 133);
            this.lupGender.Name = "lupGender";
            this.lupGender.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupGender.Properties.Appearance.Options.UseFont = true;
            this.lupGender.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupGender.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lupGender.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupGender.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupGender.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupGender.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lupGender.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupGender.Properties.AppearanceFocused.Options.UseFont = true;
            this.lupGender.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupGender.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lupGender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupGender.Properties.NullText = "";
            this.lupGender.Size = new System.Drawing.Size(312, 22);
            this.lupGender.TabIndex = 3;
            // 
            // txtPresentAddress
            // 
            this.txtPresentAddress.EnterMoveNextControl = true;
            this.txtPresentAddress.Location = new System.Drawing.Point(144, 245);
            this.txtPresentAddress.Name = "txtPresentAddress";
            this.txtPresentAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPresentAddress.Properties.Appearance.Options.UseFont = true;
            this.txtPresentAddress.Size = new System.Drawing.Size(312, 50);
            this.txtPresentAddress.TabIndex = 8;
            this.txtPresentAddress.TextChanged += new System.EventHandler(this.txtPresentAddress_TextChanged);
            // 
            // txtMobile
            // 
            this.txtMobile.EnterMoveNextControl = true;
            this.txtMobile.Location = new System.Drawing.Point(144, 217);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtMobile.Properties.Appearance.Options.UseFont = true;
            this.txtMobile.Size = new System.Drawing.Size(312, 22);
            this.txtMobile.TabIndex = 7;
            // 
            // lupBloodGroup
            // 
            this.lupBloodGroup.EnterMoveNextControl = true;
            this.lupBloodGroup.Location = new System.Drawing.Point(144, 161);
            this.lupBloodGroup.Name = "lupBloodGroup";
            this.lupBloodGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupBloodGroup.Properties.Appearance.Options.UseFont = true;
            this.lupBloodGroup.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupBloodGroup.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lupBloodGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupBloodGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupBloodGroup.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupBloodGroup.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lupBloodGroup.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupBloodGroup.Properties.AppearanceFocused.Options.UseFont = true;
            this.lupBloodGroup.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupBloodGroup.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lupBloodGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupBloodGroup.Properties.NullText = "";
            this.lupBloodGroup.Size = new System.Drawing.Size(312, 22);
            this.lupBloodGroup.TabIndex = 4;
            // 
            // lblMemberName
            // 
            this.lblMemberName.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblMemberName.Appearance.Options.UseFont = true;
            this.lblMemberName.Location = new System.Drawing.Point(22, 52);
            this.lblMemberName.Name = "lblMemberName";
            this.lblMemberName.Size = new System.Drawing.Size(81, 16);
            this.lblMemberName.TabIndex = 61;
            this.lblMemberName.Text = "Student Name";
            // 
            // lblPresentAddress
            // 
            this.lblPresentAddress.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblPresentAddress.Appearance.Options.UseFont = true;
            this.lblPresentAddress.Location = new System.Drawing.Point(22, 248);
            this.lblPresentAddress.Name = "lblPresentAddress";
            this.lblPresentAddress.Size = new System.Drawing.Size(93, 16);
            this.lblPresentAddress.TabIndex = 64;
            this.lblPresentAddress.Text = "Present Address";
            // 
            // lblMobileNo
            // 
            this.lblMobileNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblMobileNo.Appearance.Options.UseFont = true;
            this.lblMobileNo.Location = new System.Drawing.Point(22, 222);
            this.lblMobileNo.Name = "lblMobileNo";
            this.lblMobileNo.Size = new System.Drawing.Size(60, 16);
            this.lblMobileNo.TabIndex = 72;
            this.lblMobileNo.Text = "Mobile No.";
            // 
            // lupReligion
            // 
            this.lupReligion.EnterMoveNextControl = true;
            this.lupReligion.Location = new System.Drawing.Point(144, 189);
            this.lupReligion.Name = "lupReligion";
            this.lupReligion.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupReligion.Properties.Appearance.Options.UseFont = true;
            this.lupReligion.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupReligion.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lupReligion.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupReligion.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupReligion.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupReligion.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lupReligion.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupReligion.Properties.AppearanceFocused.Options.UseFont = true;
            this.lupReligion.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupReligion.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lupReligion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupReligion.Properties.NullText = "";
            this.lupReligion.Size = new System.Drawing.Size(312, 22);
            this.lupReligion.TabIndex = 5;
            // 
            // lblDateofBirth
            // 
            this.lblDateofBirth.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblDateofBirth.Appearance.Options.UseFont = true;
            this.lblDateofBirth.Location = new System.Drawing.Point(22, 110);
            this.lblDateofBirth.Name = "lblDateofBirth";
            this.lblDateofBirth.Size = new System.Drawing.Size(71, 16);
            this.lblDateofBirth.TabIndex = 69;
            this.lblDateofBirth.Text = "Date of Birth";
            // 
            // lblReligion
            // 
            this.lblReligion.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblReligion.Appearance.Options.UseFont = true;
            this.lblReligion.Location = new System.Drawing.Point(22, 194);
            this.lblReligion.Name = "lblReligion";
            this.lblReligion.Size = new System.Drawing.Size(45, 16);
            this.lblReligion.TabIndex = 71;
            this.lblReligion.Text = "Religion";
            // 
            // lblBloodGroup
            // 
            this.lblBloodGroup.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblBloodGroup.Appearance.Options.UseFont = true;
            this.lblBloodGroup.Location = new System.Drawing.Point(22, 166);
            this.lblBloodGroup.Name = "lblBloodGroup";
            this.lblBloodGroup.Size = new System.Drawing.Size(69, 16);
            this.lblBloodGroup.TabIndex = 63;
            this.lblBloodGroup.Text = "Blood Group";
            // 
            // lblGender
            // 
            this.lblGender.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblGender.Appearance.Options.UseFont = true;
            this.lblGender.Location = new System.Drawing.Point(22, 138);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(41, 16);
            this.lblGender.TabIndex = 74;
            this.lblGender.Text = "Gender";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(58, 79);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(33, 16);
            this.labelControl1.TabIndex = 61;
            this.labelControl1.Text = "(বাংলায়)";
            // 
            // txtNameBengali
            // 
            this.txtNameBengali.EnterMoveNextControl = true;
            this.txtNameBengali.Location = new System.Drawing.Point(144, 75);
            this.txtNameBengali.Name = "txtNameBengali";
            this.txtNameBengali.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtNameBengali.Properties.Appearance.Options.UseFont = true;
            this.txtNameBengali.Size = new System.Drawing.Size(312, 24);
            this.txtNameBengali.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(22, 423);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(74, 16);
            this.labelControl3.TabIndex = 61;
            this.labelControl3.Text = "Father Name";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(58, 450);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(33, 16);
            this.labelControl4.TabIndex = 61;
            this.labelControl4.Text = "(বাংলায়)";
            // 
            // txtFatherName
            // 
            this.txtFatherName.EnterMoveNextControl = true;
            this.txtFatherName.Location = new System.Drawing.Point(144, 418);
            this.txtFatherName.Name = "txtFatherName";
            this.txtFatherName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtFatherName.Properties.Appearance.Options.UseFont = true;
            this.txtFatherName.Size = new System.Drawing.Size(312, 22);
            this.txtFatherName.TabIndex = 12;
            this.txtFatherName.TextChanged += new System.EventHandler(this.txtFatherName_TextChanged);
            // 
            // txtFatherNameBengali
            // 
            this.txtFatherNameBengali.EnterMoveNextControl = true;
            this.txtFatherNameBengali.Location = new System.Drawing.Point(144, 446);
            this.txtFatherNameBengali.Name = "txtFatherNameBengali";
            this.txtFatherNameBengali.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtFatherNameBengali.Properties.Appearance.Options.UseFont = true;
            this.txtFatherNameBengali.Size = new System.Drawing.Size(312, 24);
            this.txtFatherNameBengali.TabIndex = 13;
            this.txtFatherNameBengali.TextChanged += new System.EventHandler(this.txtFatherNameBengali_TextChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(23, 24);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(77, 16);
            this.labelControl5.TabIndex = 61;
            this.labelControl5.Text = "Mother Name";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(59, 51);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(33, 16);
            this.labelControl6.TabIndex = 61;
            this.labelControl6.Text = "(বাংলায়)";
            // 
            // txtMotherName
            // 
            this.txtMotherName.EnterMoveNextControl = true;
            this.txtMotherName.Location = new System.Drawing.Point(145, 19);
            this.txtMotherName.Name = "txtMotherName";
            this.txtMotherName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtMotherName.Properties.Appearance.Options.UseFont = true;
            this.txtMotherName.Size = new System.Drawing.Size(378, 22);
            this.txtMotherName.TabIndex = 16;
            this.txtMotherName.TextChanged += new System.EventHandler(this.txtMotherName_TextChanged);
            // 
            // txtMotherNameBengali
            // 
            this.txtMotherNameBengali.EnterMoveNextControl = true;
            this.txtMotherNameBengali.Location = new System.Drawing.Point(145, 47);
            this.txtMotherNameBengali.Name = "txtMotherNameBengali";
            this.txtMotherNameBengali.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtMotherNameBengali.Properties.Appearance.Options.UseFont = true;
            this.txtMotherNameBengali.Size = new System.Drawing.Size(378, 24);
            this.txtMotherNameBengali.TabIndex = 17;
            this.txtMotherNameBengali.TextChanged += new System.EventHandler(this.txtMotherNameBengali_TextChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(22, 481);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(60, 16);
            this.labelControl7.TabIndex = 72;
            this.labelControl7.Text = "Mobile No.";
            // 
            // txtFatherMobile
            // 
            this.txtFatherMobile.EnterMoveNextControl = true;
            this.txtFatherMobile.Location = new System.Drawing.Point(144, 476);
            this.txtFatherMobile.Name = "txtFatherMobile";
            this.txtFatherMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtFatherMobile.Properties.Appearance.Options.UseFont = true;
            this.txtFatherMobile.Size = new System.Drawing.Size(231, 22);
            this.txtFatherMobile.TabIndex = 14;
            this.txtFatherMobile.TextChanged += new System.EventHandler(this.txtFatherMobile_TextChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(23, 82);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(60, 16);
            this.labelControl8.TabIndex = 72;
            this.labelControl8.Text = "Mobile No.";
            // 
            // txtMotherMobile
            // 
            this.txtMotherMobile.EnterMoveNextControl = true;
            this.txtMotherMobile.Location = new System.Drawing.Point(145, 77);
            this.txtMotherMobile.Name = "txtMotherMobile";
            this.txtMotherMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtMotherMobile.Properties.Appearance.Options.UseFont = true;
            this.txtMotherMobile.Size = new System.Drawing.Size(285, 22);
            this.txtMotherMobile.TabIndex = 18;
            this.txtMotherMobile.TextChanged += new System.EventHandler(this.txtMotherMobile_TextChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(22, 330);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(112, 16);
            this.labelControl2.TabIndex = 64;
            this.labelControl2.Text = "Permanent Address";
            // 
            // txtPermanentAddress
            // 
            this.txtPermanentAddress.EnterMoveNextControl = true;
            this.txtPermanentAddress.Location = new System.Drawing.Point(144, 327);
            this.txtPermanentAddress.Name = "txtPermanentAddress";
            this.txtPermanentAddress.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPermanentAddress.Properties.Appearance.Options.UseFont = true;
            this.txtPermanentAddress.Size = new System.Drawing.Size(312, 50);
            this.txtPermanentAddress.TabIndex = 10;
            this.txtPermanentAddress.TextChanged += new System.EventHandler(this.txtPermanentAddress_TextChanged);
            // 
            // picBoxStudPhoto
            // 
            this.picBoxStudPhoto.Cursor = System.Windows.Forms.Cursors.Default;
            this.picBoxStudPhoto.Location = new System.Drawing.Point(323, 268);
            this.picBoxStudPhoto.Name = "picBoxStudPhoto";
            this.picBoxStudPhoto.Properties.AllowFocused = false;
            this.picBoxStudPhoto.Properties.AllowScrollViaMouseDrag = true;
            this.picBoxStudPhoto.Properties.AllowZoomOnMouseWheel = DevExpress.Utils.DefaultBoolean.True;
            this.picBoxStudPhoto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.picBoxStudPhoto.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.picBoxStudPhoto.Properties.Appearance.Options.UseBackColor = true;
            this.picBoxStudPhoto.Properties.Appearance.Options.UseFont = true;
            this.picBoxStudPhoto.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.picBoxStudPhoto.Properties.NullText = "Photo";
            this.picBoxStudPhoto.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picBoxStudPhoto.Properties.ShowMenu = false;
            this.picBoxStudPhoto.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.picBoxStudPhoto.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.picBoxStudPhoto.Properties.ZoomingOperationMode = DevExpress.XtraEditors.Repository.ZoomingOperationMode.MouseWheel;
            this.picBoxStudPhoto.Size = new System.Drawing.Size(200, 200);
            this.picBoxStudPhoto.TabIndex = 5619;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(23, 177);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(63, 16);
            this.labelControl9.TabIndex = 72;
            this.labelControl9.Text = "Occupation";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(23, 119);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(88, 16);
            this.labelControl10.TabIndex = 61;
            this.labelControl10.Text = "Guardian Name";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(59, 146);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(33, 16);
            this.labelControl11.TabIndex = 61;
            this.labelControl11.Text = "(বাংলায়)";
            // 
            // txtOccupation
            // 
            this.txtOccupation.EnterMoveNextControl = true;
            this.txtOccupation.Location = new System.Drawing.Point(145, 172);
            this.txtOccupation.Name = "txtOccupation";
            this.txtOccupation.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtOccupation.Properties.Appearance.Options.UseFont = true;
            this.txtOccupation.Size = new System.Drawing.Size(378, 22);
            this.txtOccupation.TabIndex = 22;
            // 
            // txtGuardianName
            // 
            this.txtGuardianName.EnterMoveNextControl = true;
            this.txtGuardianName.Location = new System.Drawing.Point(145, 114);
            this.txtGuardianName.Name = "txtGuardianName";
            this.txtGuardianName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtGuardianName.Properties.Appearance.Options.UseFont = true;
            this.txtGuardianName.Size = new System.Drawing.Size(378, 22);
            this.txtGuardianName.TabIndex = 20;
            // 
            // txtGuardianNameBengali
            // 
            this.txtGuardianNameBengali.EnterMoveNextControl = true;
            this.txtGuardianNameBengali.Location = new System.Drawing.Point(145, 142);
            this.txtGuardianNameBengali.Name = "txtGuardianNameBengali";
            this.txtGuardianNameBengali.Properties.Appearance.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtGuardianNameBengali.Properties.Appearance.Options.UseFont = true;
            this.txtGuardianNameBengali.Size = new System.Drawing.Size(378, 24);
            this.txtGuardianNameBengali.TabIndex = 21;
            // 
            // btnRemovePhoto
            // 
            this.btnRemovePhoto.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnRemovePhoto.Appearance.Options.UseFont = true;
            this.btnRemovePhoto.Enabled = false;
            this.btnRemovePhoto.Location = new System.Drawing.Point(323, 474);
            this.btnRemovePhoto.Name = "btnRemovePhoto";
            this.btnRemovePhoto.Size = new System.Drawing.Size(96, 23);
            this.btnRemovePhoto.TabIndex = 31;
            this.btnRemovePhoto.Text = "Remove";
            this.btnRemovePhoto.Click += new System.EventHandler(this.btnRemovePhoto_Click);
            // 
            // btnBrowsePhoto
            // 
            this.btnBrowsePhoto.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnBrowsePhoto.Appearance.Options.UseFont = true;
            this.btnBrowsePhoto.Location = new System.Drawing.Point(425, 474);
            this.btnBrowsePhoto.Name = "btnBrowsePhoto";
            this.btnBrowsePhoto.Size = new System.Drawing.Size(98, 23);
            this.btnBrowsePhoto.TabIndex = 32;
            this.btnBrowsePhoto.Text = "Browse";
            this.btnBrowsePhoto.Click += new System.EventHandler(this.btnBrowsePhoto_Click);
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(22, 388);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(108, 16);
            this.labelControl12.TabIndex = 61;
            this.labelControl12.Text = "Previous Institution";
            // 
            // txtPreviousInstitution
            // 
            this.txtPreviousInstitution.EnterMoveNextControl = true;
            this.txtPreviousInstitution.Location = new System.Drawing.Point(144, 383);
            this.txtPreviousInstitution.Name = "txtPreviousInstitution";
            this.txtPreviousInstitution.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtPreviousInstitution.Properties.Appearance.Options.UseFont = true;
            this.txtPreviousInstitution.Size = new System.Drawing.Size(312, 22);
            this.txtPreviousInstitution.TabIndex = 11;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(23, 205);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(60, 16);
            this.labelControl15.TabIndex = 72;
            this.labelControl15.Text = "Mobile No.";
            // 
            // txtGuardianMobile
            // 
            this.txtGuardianMobile.EnterMoveNextControl = true;
            this.txtGuardianMobile.Location = new System.Drawing.Point(145, 200);
            this.txtGuardianMobile.Name = "txtGuardianMobile";
            this.txtGuardianMobile.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txtGuardianMobile.Properties.Appearance.Options.UseFont = true;
            this.txtGuardianMobile.Size = new System.Drawing.Size(378, 22);
            this.txtGuardianMobile.TabIndex = 24;
            // 
            // btnClear
            // 
            this.btnClear.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnClear.Appearance.Options.UseFont = true;
            this.btnClear.Location = new System.Drawing.Point(228, 474);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(77, 23);
            this.btnClear.TabIndex = 30;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.Location = new System.Drawing.Point(145, 474);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(77, 23);
            this.btnSave.TabIndex = 29;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkFatherGuardian
            // 
            this.chkFatherGuardian.Location = new System.Drawing.Point(381, 477);
            this.chkFatherGuardian.Name = "chkFatherGuardian";
            this.chkFatherGuardian.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkFatherGuardian.Properties.Appearance.Options.UseFont = true;
            this.chkFatherGuardian.Properties.Caption = "Guardian";
            this.chkFatherGuardian.Size = new System.Drawing.Size(75, 20);
            this.chkFatherGuardian.TabIndex = 15;
            this.chkFatherGuardian.CheckedChanged += new System.EventHandler(this.chkFatherGuardian_CheckedChanged);
            // 
            // chkMotherGuardian
            // 
            this.chkMotherGuardian.Location = new System.Drawing.Point(443, 80);
            this.chkMotherGuardian.Name = "chkMotherGuardian";
            this.chkMotherGuardian.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkMotherGuardian.Properties.Appearance.Options.UseFont = true;
            this.chkMotherGuardian.Properties.Caption = "Guardian";
            this.chkMotherGuardian.Size = new System.Drawing.Size(80, 20);
            this.chkMotherGuardian.TabIndex = 19;
            this.chkMotherGuardian.CheckedChanged += new System.EventHandler(this.chkMotherGuardian_CheckedChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.txtRoll);
            this.panelControl1.Controls.Add(this.labelControl20);
            this.panelControl1.Controls.Add(this.lupSection);
            this.panelControl1.Controls.Add(this.labelControl21);
            this.panelControl1.Controls.Add(this.lupAdditionalSubject);
            this.panelControl1.Controls.Add(this.labelControl19);
            this.panelControl1.Controls.Add(this.btnSave);
            this.panelControl1.Controls.Add(this.btnClear);
            this.panelControl1.Controls.Add(this.picBoxStudPhoto);
            this.panelControl1.Controls.Add(this.chkWaiver);
            this.panelControl1.Controls.Add(this.labelControl23);
            this.panelControl1.Controls.Add(this.btnBrowsePhoto);
            this.panelControl1.Controls.Add(this.btnRemovePhoto);
            this.panelControl1.Controls.Add(this.chkMotherGuardian);
            this.panelControl1.Controls.Add(this.lupRelationship);
            this.panelControl1.Controls.Add(this.lupGroup);
            this.panelControl1.Controls.Add(this.labelControl13);
            this.panelControl1.Controls.Add(this.labelControl18);
            this.panelControl1.Controls.Add(this.txtMotherNameBengali);
            this.panelControl1.Controls.Add(this.txtGuardianNameBengali);
            this.panelControl1.Controls.Add(this.txtGuardianName);
            this.panelControl1.Controls.Add(this.lupClass);
            this.panelControl1.Controls.Add(this.txtGuardianMobile);
            this.panelControl1.Controls.Add(this.txtMotherName);
            this.panelControl1.Controls.Add(this.txtOccupation);
            this.panelControl1.Controls.Add(this.labelControl17);
            this.panelControl1.Controls.Add(this.txtMotherMobile);
            this.panelControl1.Controls.Add(this.labelControl11);
            this.panelControl1.Controls.Add(this.labelControl10);
            this.panelControl1.Controls.Add(this.labelControl15);
            this.panelControl1.Controls.Add(this.labelControl9);
            this.panelControl1.Controls.Add(this.labelControl6);
            this.panelControl1.Controls.Add(this.labelControl5);
            this.panelControl1.Controls.Add(this.labelControl8);
            this.panelControl1.Location = new System.Drawing.Point(491, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(546, 516);
            this.panelControl1.TabIndex = 1;
            // 
            // txtRoll
            // 
            this.txtRoll.EnterMoveNextControl = true;
            this.txtRoll.Location = new System.Drawing.Point(145, 363);
            this.txtRoll.Name = "txtRoll";
            this.txtRoll.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoll.Properties.Appearance.Options.UseFont = true;
            this.txtRoll.Size = new System.Drawing.Size(160, 22);
            this.txtRoll.TabIndex = 5648;
            // 
            // labelControl20
            // 
            this.labelControl20.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl20.Appearance.Options.UseFont = true;
            this.labelControl20.Location = new System.Drawing.Point(23, 368);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(21, 16);
            this.labelControl20.TabIndex = 5647;
            this.labelControl20.Text = "Roll";
            // 
            // lupSection
            // 
            this.lupSection.EnterMoveNextControl = true;
            this.lupSection.Location = new System.Drawing.Point(145, 333);
            this.lupSection.Name = "lupSection";
            this.lupSection.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupSection.Properties.Appearance.Options.UseFont = true;
            this.lupSection.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupSection.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lupSection.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupSection.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupSection.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupSection.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lupSection.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupSection.Properties.AppearanceFocused.Options.UseFont = true;
            this.lupSection.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupSection.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lupSection.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupSection.Properties.NullText = "";
            this.lupSection.Size = new System.Drawing.Size(160, 22);
            this.lupSection.TabIndex = 5645;
            // 
            // labelControl21
            // 
            this.labelControl21.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl21.Appearance.Options.UseFont = true;
            this.labelControl21.Location = new System.Drawing.Point(23, 338);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(42, 16);
            this.labelControl21.TabIndex = 5646;
            this.labelControl21.Text = "Section";
            // 
            // chkWaiver
            // 
            this.chkWaiver.Location = new System.Drawing.Point(145, 419);
            this.chkWaiver.Name = "chkWaiver";
            this.chkWaiver.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkWaiver.Properties.Appearance.Options.UseFont = true;
            this.chkWaiver.Properties.Caption = "Eligible";
            this.chkWaiver.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkWaiver.Properties.ValueChecked = 1;
            this.chkWaiver.Properties.ValueUnchecked = 0;
            this.chkWaiver.Size = new System.Drawing.Size(88, 20);
            this.chkWaiver.TabIndex = 5639;
            this.chkWaiver.CheckedChanged += new System.EventHandler(this.chkWaiver_CheckedChanged);
            // 
            // labelControl23
            // 
            this.labelControl23.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl23.Appearance.Options.UseFont = true;
            this.labelControl23.Location = new System.Drawing.Point(23, 423);
            this.labelControl23.Name = "labelControl23";
            this.labelControl23.Size = new System.Drawing.Size(80, 16);
            this.labelControl23.TabIndex = 5635;
            this.labelControl23.Text = "Partial Waiver";
            // 
            // lupRelationship
            // 
            this.lupRelationship.EnterMoveNextControl = true;
            this.lupRelationship.Location = new System.Drawing.Point(145, 228);
            this.lupRelationship.Name = "lupRelationship";
            this.lupRelationship.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupRelationship.Properties.Appearance.Options.UseFont = true;
            this.lupRelationship.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupRelationship.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lupRelationship.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupRelationship.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupRelationship.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupRelationship.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lupRelationship.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupRelationship.Properties.AppearanceFocused.Options.UseFont = true;
            this.lupRelationship.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupRelationship.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lupRelationship.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupRelationship.Properties.NullText = "";
            this.lupRelationship.Size = new System.Drawing.Size(378, 22);
            this.lupRelationship.TabIndex = 26;
            // 
            // lupGroup
            // 
            this.lupGroup.EnterMoveNextControl = true;
            this.lupGroup.Location = new System.Drawing.Point(145, 303);
            this.lupGroup.Name = "lupGroup";
            this.lupGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupGroup.Properties.Appearance.Options.UseFont = true;
            this.lupGroup.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupGroup.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lupGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupGroup.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupGroup.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lupGroup.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupGroup.Properties.AppearanceFocused.Options.UseFont = true;
            this.lupGroup.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupGroup.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lupGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupGroup.Properties.NullText = "";
            this.lupGroup.Size = new System.Drawing.Size(160, 22);
            this.lupGroup.TabIndex = 5629;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(23, 233);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(69, 16);
            this.labelControl13.TabIndex = 5622;
            this.labelControl13.Text = "Relationship";
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl18.Appearance.Options.UseFont = true;
            this.labelControl18.Location = new System.Drawing.Point(23, 308);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(34, 16);
            this.labelControl18.TabIndex = 5628;
            this.labelControl18.Text = "Group";
            // 
            // lupClass
            // 
            this.lupClass.EnterMoveNextControl = true;
            this.lupClass.Location = new System.Drawing.Point(145, 273);
            this.lupClass.Name = "lupClass";
            this.lupClass.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupClass.Properties.Appearance.Options.UseFont = true;
            this.lupClass.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupClass.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lupClass.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupClass.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupClass.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupClass.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lupClass.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupClass.Properties.AppearanceFocused.Options.UseFont = true;
            this.lupClass.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lupClass.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lupClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupClass.Properties.NullText = "";
            this.lupClass.Size = new System.Drawing.Size(160, 22);
            this.lupClass.TabIndex = 28;
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(23, 278);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(30, 16);
            this.labelControl17.TabIndex = 5625;
            this.labelControl17.Text = "Class";
            // 
            // labelControl19
            // 
            this.labelControl19.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.labelControl19.Appearance.Options.UseFont = true;
            this.labelControl19.Location = new System.Drawing.Point(23, 397);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(103, 16);
            this.labelControl19.TabIndex = 5643;
            this.labelControl19.Text = "Additional Subject";
            // 
            // lupAdditionalSubject
            // 
            this.lupAdditionalSubject.EnterMoveNextControl = true;
            this.lupAdditionalSubject.Location = new System.Drawing.Point(145, 392);
            this.lupAdditionalSubject.Name = "lupAdditionalSubject";
            this.lupAdditionalSubject.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupAdditionalSubject.Properties.Appearance.Options.UseFont = true;
            this.lupAdditionalSubject.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupAdditionalSubject.Properties.AppearanceDisabled.Options.UseFont = true;
            this.lupAdditionalSubject.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupAdditionalSubject.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lupAdditionalSubject.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupAdditionalSubject.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.lupAdditionalSubject.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupAdditionalSubject.Properties.AppearanceFocused.Options.UseFont = true;
            this.lupAdditionalSubject.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lupAdditionalSubject.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.lupAdditionalSubject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lupAdditionalSubject.Properties.NullText = "";
            this.lupAdditionalSubject.Size = new System.Drawing.Size(160, 22);
            this.lupAdditionalSubject.TabIndex = 5644;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.btnSearch);
            this.panelControl2.Controls.Add(this.chkSameAddress);
            this.panelControl2.Controls.Add(this.lblMemberCode);
            this.panelControl2.Controls.Add(this.txtStudId);
            this.panelControl2.Controls.Add(this.dtpDateOfBirth);
            this.panelControl2.Controls.Add(this.txtPreviousInstitution);
            this.panelControl2.Controls.Add(this.txtNameBengali);
            this.panelControl2.Controls.Add(this.txtName);
            this.panelControl2.Controls.Add(this.lupGender);
            this.panelControl2.Controls.Add(this.txtPermanentAddress);
            this.panelControl2.Controls.Add(this.txtPresentAddress);
            this.panelControl2.Controls.Add(this.chkFatherGuardian);
            this.panelControl2.Controls.Add(this.txtMobile);
            this.panelControl2.Controls.Add(this.lupBloodGroup);
            this.panelControl2.Controls.Add(this.labelControl12);
            this.panelControl2.Controls.Add(this.txtFatherNameBengali);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.lblMemberName);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.txtFatherName);
            this.panelControl2.Controls.Add(this.lblPresentAddress);
            this.panelControl2.Controls.Add(this.lblMobileNo);
            this.panelControl2.Controls.Add(this.lupReligion);
            this.panelControl2.Controls.Add(this.txtFatherMobile);
            this.panelControl2.Controls.Add(this.lblDateofBirth);
            this.panelControl2.Controls.Add(this.lblReligion);
            this.panelControl2.Controls.Add(this.lblBloodGroup);
            this.panelControl2.Controls.Add(this.lblGender);
            this.panelControl2.Controls.Add(this.labelControl7);
            this.panelControl2.Controls.Add(this.labelControl4);
            this.panelControl2.Controls.Add(this.labelControl3);
            this.panelControl2.Location = new System.Drawing.Point(12, 42);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(473, 516);
            this.panelControl2.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Location = new System.Drawing.Point(369, 18);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(87, 23);
            this.btnSearch.TabIndex = 34;
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.lblCaption);
            this.pnlCenter.Controls.Add(this.panelControl2);
            this.pnlCenter.Controls.Add(this.panelControl1);
            this.pnlCenter.Location = new System.Drawing.Point(12, 12);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(1049, 573);
            this.pnlCenter.TabIndex = 2;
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
            this.lblCaption.Size = new System.Drawing.Size(1045, 37);
            this.lblCaption.TabIndex = 5683;
            this.lblCaption.Text = "Admission";
            // 
            // XtraFrmAdmissionNext
            // 
            this.Appearance.BackColor = System.Drawing.Color.Gray;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1073, 595);
            this.Controls.Add(this.pnlCenter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XtraFrmAdmissionNext";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Admission";
            this.Load += new System.EventHandler(this.XtraFrmAdmissionNext_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chkSameAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStudId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateOfBirth.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDateOfBirth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupGender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPresentAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupBloodGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupReligion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNameBengali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherNameBengali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotherName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotherNameBengali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFatherMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMotherMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPermanentAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxStudPhoto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOccupation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGuardianName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGuardianNameBengali.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreviousInstitution.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGuardianMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFatherGuardian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMotherGuardian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRoll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupSection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkWaiver.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupRelationship.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupAdditionalSubject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraEditors.CheckEdit chkSameAddress;
        private DevExpress.XtraEditors.LabelControl lblMemberCode;
        private DevExpress.XtraEditors.TextEdit txtStudId;
        private DevExpress.XtraEditors.DateEdit dtpDateOfBirth;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LookUpEdit lupGender;
        private DevExpress.XtraEditors.MemoEdit txtPresentAddress;
        private DevExpress.XtraEditors.TextEdit txtMobile;
        private DevExpress.XtraEditors.LookUpEdit lupBloodGroup;
        private DevExpress.XtraEditors.LabelControl lblMemberName;
        private DevExpress.XtraEditors.LabelControl lblPresentAddress;
        private DevExpress.XtraEditors.LabelControl lblMobileNo;
        private DevExpress.XtraEditors.LookUpEdit lupReligion;
        private DevExpress.XtraEditors.LabelControl lblDateofBirth;
        private DevExpress.XtraEditors.LabelControl lblReligion;
        private DevExpress.XtraEditors.LabelControl lblBloodGroup;
        private DevExpress.XtraEditors.LabelControl lblGender;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtNameBengali;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtFatherName;
        private DevExpress.XtraEditors.TextEdit txtFatherNameBengali;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtMotherName;
        private DevExpress.XtraEditors.TextEdit txtMotherNameBengali;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit txtFatherMobile;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TextEdit txtMotherMobile;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.MemoEdit txtPermanentAddress;
        private DevExpress.XtraEditors.PictureEdit picBoxStudPhoto;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit txtOccupation;
        private DevExpress.XtraEditors.TextEdit txtGuardianName;
        private DevExpress.XtraEditors.TextEdit txtGuardianNameBengali;
        private DevExpress.XtraEditors.SimpleButton btnRemovePhoto;
        private DevExpress.XtraEditors.SimpleButton btnBrowsePhoto;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit txtPreviousInstitution;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit txtGuardianMobile;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.CheckEdit chkFatherGuardian;
        private DevExpress.XtraEditors.CheckEdit chkMotherGuardian;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LookUpEdit lupRelationship;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.LookUpEdit lupClass;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LookUpEdit lupGroup;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.CheckEdit chkWaiver;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.TextEdit txtRoll;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.LookUpEdit lupSection;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LookUpEdit lupAdditionalSubject;
        private DevExpress.XtraEditors.LabelControl labelControl19;

    }
}
