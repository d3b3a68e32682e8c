namespace School.Views.App
{
	partial class XtraFrmTemplateMaker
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
			this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
			this.pnlTags = new DevExpress.XtraEditors.PanelControl();
			this.flpAdmission = new System.Windows.Forms.FlowLayoutPanel();
			this.simpleButton66 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton67 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton68 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton73 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton74 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton69 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton78 = new DevExpress.XtraEditors.SimpleButton();
			this.flpCollection = new System.Windows.Forms.FlowLayoutPanel();
			this.simpleButton40 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton41 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton42 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton43 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton44 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton45 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton52 = new DevExpress.XtraEditors.SimpleButton();
			this.flpAttendance = new System.Windows.Forms.FlowLayoutPanel();
			this.simpleButton27 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton28 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton29 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton30 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton31 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton32 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton33 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton18 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton39 = new DevExpress.XtraEditors.SimpleButton();
			this.flpResult = new System.Windows.Forms.FlowLayoutPanel();
			this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton3 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton4 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton5 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton11 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton13 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton6 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton7 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton10 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton12 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton9 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton8 = new DevExpress.XtraEditors.SimpleButton();
			this.btnAllTag = new DevExpress.XtraEditors.SimpleButton();
			this.flpCommon = new System.Windows.Forms.FlowLayoutPanel();
			this.simpleButton14 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton15 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton16 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton17 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton23 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton24 = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButton26 = new DevExpress.XtraEditors.SimpleButton();
			this.txtEditor = new DevExpress.XtraEditors.MemoEdit();
			this.txtPreview = new DevExpress.XtraEditors.MemoEdit();
			this.btnSave = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.btnReset = new DevExpress.XtraEditors.SimpleButton();
			this.pnlCenter = new DevExpress.XtraEditors.PanelControl();
			this.lblCaption = new DevExpress.XtraEditors.LabelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.lupTemplate = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lupTemplateType = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.pnlTags)).BeginInit();
			this.pnlTags.SuspendLayout();
			this.flpAdmission.SuspendLayout();
			this.flpCollection.SuspendLayout();
			this.flpAttendance.SuspendLayout();
			this.flpResult.SuspendLayout();
			this.flpCommon.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEditor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreview.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).BeginInit();
			this.pnlCenter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.lupTemplate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lupTemplateType.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButton1
			// 
			this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton1.Appearance.Options.UseFont = true;
			this.simpleButton1.AutoSize = true;
			this.simpleButton1.Location = new System.Drawing.Point(6, 6);
			this.simpleButton1.Name = "simpleButton1";
			this.simpleButton1.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton1.Size = new System.Drawing.Size(27, 29);
			this.simpleButton1.TabIndex = 0;
			this.simpleButton1.Tag = "StudId";
			this.simpleButton1.Text = "ID";
			this.simpleButton1.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// pnlTags
			// 
			this.pnlTags.Controls.Add(this.flpCommon);
			this.pnlTags.Controls.Add(this.flpAdmission);
			this.pnlTags.Controls.Add(this.flpCollection);
			this.pnlTags.Controls.Add(this.flpAttendance);
			this.pnlTags.Controls.Add(this.flpResult);
			this.pnlTags.Location = new System.Drawing.Point(12, 98);
			this.pnlTags.Name = "pnlTags";
			this.pnlTags.Size = new System.Drawing.Size(172, 367);
			this.pnlTags.TabIndex = 1;
			// 
			// flpAdmission
			// 
			this.flpAdmission.Controls.Add(this.simpleButton66);
			this.flpAdmission.Controls.Add(this.simpleButton67);
			this.flpAdmission.Controls.Add(this.simpleButton68);
			this.flpAdmission.Controls.Add(this.simpleButton73);
			this.flpAdmission.Controls.Add(this.simpleButton74);
			this.flpAdmission.Controls.Add(this.simpleButton69);
			this.flpAdmission.Controls.Add(this.simpleButton78);
			this.flpAdmission.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpAdmission.Location = new System.Drawing.Point(2, 2);
			this.flpAdmission.Name = "flpAdmission";
			this.flpAdmission.Padding = new System.Windows.Forms.Padding(3);
			this.flpAdmission.Size = new System.Drawing.Size(168, 363);
			this.flpAdmission.TabIndex = 188;
			// 
			// simpleButton66
			// 
			this.simpleButton66.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton66.Appearance.Options.UseFont = true;
			this.simpleButton66.AutoSize = true;
			this.simpleButton66.Location = new System.Drawing.Point(6, 6);
			this.simpleButton66.Name = "simpleButton66";
			this.simpleButton66.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton66.Size = new System.Drawing.Size(27, 29);
			this.simpleButton66.TabIndex = 0;
			this.simpleButton66.Tag = "StudId";
			this.simpleButton66.Text = "ID";
			this.simpleButton66.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton67
			// 
			this.simpleButton67.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton67.Appearance.Options.UseFont = true;
			this.simpleButton67.AutoSize = true;
			this.simpleButton67.Location = new System.Drawing.Point(39, 6);
			this.simpleButton67.Name = "simpleButton67";
			this.simpleButton67.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton67.Size = new System.Drawing.Size(48, 29);
			this.simpleButton67.TabIndex = 1;
			this.simpleButton67.Tag = "StudName";
			this.simpleButton67.Text = "Name";
			this.simpleButton67.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton68
			// 
			this.simpleButton68.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton68.Appearance.Options.UseFont = true;
			this.simpleButton68.AutoSize = true;
			this.simpleButton68.Location = new System.Drawing.Point(93, 6);
			this.simpleButton68.Name = "simpleButton68";
			this.simpleButton68.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton68.Size = new System.Drawing.Size(45, 29);
			this.simpleButton68.TabIndex = 2;
			this.simpleButton68.Tag = "ClassName";
			this.simpleButton68.Text = "Class";
			this.simpleButton68.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton73
			// 
			this.simpleButton73.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton73.Appearance.Options.UseFont = true;
			this.simpleButton73.AutoSize = true;
			this.simpleButton73.Location = new System.Drawing.Point(6, 41);
			this.simpleButton73.Name = "simpleButton73";
			this.simpleButton73.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton73.Size = new System.Drawing.Size(49, 29);
			this.simpleButton73.TabIndex = 6;
			this.simpleButton73.Tag = "GroupName";
			this.simpleButton73.Text = "Group";
			this.simpleButton73.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton74
			// 
			this.simpleButton74.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton74.Appearance.Options.UseFont = true;
			this.simpleButton74.AutoSize = true;
			this.simpleButton74.Location = new System.Drawing.Point(61, 41);
			this.simpleButton74.Name = "simpleButton74";
			this.simpleButton74.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton74.Size = new System.Drawing.Size(36, 29);
			this.simpleButton74.TabIndex = 2;
			this.simpleButton74.Tag = "Roll";
			this.simpleButton74.Text = "Roll";
			this.simpleButton74.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton69
			// 
			this.simpleButton69.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton69.Appearance.Options.UseFont = true;
			this.simpleButton69.AutoSize = true;
			this.simpleButton69.Location = new System.Drawing.Point(103, 41);
			this.simpleButton69.Name = "simpleButton69";
			this.simpleButton69.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton69.Size = new System.Drawing.Size(59, 29);
			this.simpleButton69.TabIndex = 3;
			this.simpleButton69.Tag = "SessionName";
			this.simpleButton69.Text = "Session";
			this.simpleButton69.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton78
			// 
			this.simpleButton78.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton78.Appearance.Options.UseFont = true;
			this.simpleButton78.AutoSize = true;
			this.simpleButton78.Location = new System.Drawing.Point(6, 76);
			this.simpleButton78.Name = "simpleButton78";
			this.simpleButton78.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton78.Size = new System.Drawing.Size(29, 29);
			this.simpleButton78.TabIndex = 11;
			this.simpleButton78.Text = "All";
			this.simpleButton78.Click += new System.EventHandler(this.btnAllTag_Click);
			// 
			// flpCollection
			// 
			this.flpCollection.Controls.Add(this.simpleButton40);
			this.flpCollection.Controls.Add(this.simpleButton41);
			this.flpCollection.Controls.Add(this.simpleButton42);
			this.flpCollection.Controls.Add(this.simpleButton43);
			this.flpCollection.Controls.Add(this.simpleButton44);
			this.flpCollection.Controls.Add(this.simpleButton45);
			this.flpCollection.Controls.Add(this.simpleButton52);
			this.flpCollection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpCollection.Location = new System.Drawing.Point(2, 2);
			this.flpCollection.Name = "flpCollection";
			this.flpCollection.Padding = new System.Windows.Forms.Padding(3);
			this.flpCollection.Size = new System.Drawing.Size(168, 363);
			this.flpCollection.TabIndex = 186;
			// 
			// simpleButton40
			// 
			this.simpleButton40.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton40.Appearance.Options.UseFont = true;
			this.simpleButton40.AutoSize = true;
			this.simpleButton40.Location = new System.Drawing.Point(6, 6);
			this.simpleButton40.Name = "simpleButton40";
			this.simpleButton40.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton40.Size = new System.Drawing.Size(27, 29);
			this.simpleButton40.TabIndex = 0;
			this.simpleButton40.Tag = "StudId";
			this.simpleButton40.Text = "ID";
			this.simpleButton40.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton41
			// 
			this.simpleButton41.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton41.Appearance.Options.UseFont = true;
			this.simpleButton41.AutoSize = true;
			this.simpleButton41.Location = new System.Drawing.Point(39, 6);
			this.simpleButton41.Name = "simpleButton41";
			this.simpleButton41.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton41.Size = new System.Drawing.Size(48, 29);
			this.simpleButton41.TabIndex = 1;
			this.simpleButton41.Tag = "StudName";
			this.simpleButton41.Text = "Name";
			this.simpleButton41.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton42
			// 
			this.simpleButton42.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton42.Appearance.Options.UseFont = true;
			this.simpleButton42.AutoSize = true;
			this.simpleButton42.Location = new System.Drawing.Point(93, 6);
			this.simpleButton42.Name = "simpleButton42";
			this.simpleButton42.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton42.Size = new System.Drawing.Size(45, 29);
			this.simpleButton42.TabIndex = 2;
			this.simpleButton42.Tag = "ClassName";
			this.simpleButton42.Text = "Class";
			this.simpleButton42.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton43
			// 
			this.simpleButton43.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton43.Appearance.Options.UseFont = true;
			this.simpleButton43.AutoSize = true;
			this.simpleButton43.Location = new System.Drawing.Point(6, 41);
			this.simpleButton43.Name = "simpleButton43";
			this.simpleButton43.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton43.Size = new System.Drawing.Size(49, 29);
			this.simpleButton43.TabIndex = 3;
			this.simpleButton43.Tag = "GroupName";
			this.simpleButton43.Text = "Group";
			this.simpleButton43.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton44
			// 
			this.simpleButton44.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton44.Appearance.Options.UseFont = true;
			this.simpleButton44.AutoSize = true;
			this.simpleButton44.Location = new System.Drawing.Point(61, 41);
			this.simpleButton44.Name = "simpleButton44";
			this.simpleButton44.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton44.Size = new System.Drawing.Size(57, 29);
			this.simpleButton44.TabIndex = 4;
			this.simpleButton44.Tag = "SectionName";
			this.simpleButton44.Text = "Section";
			this.simpleButton44.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton45
			// 
			this.simpleButton45.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton45.Appearance.Options.UseFont = true;
			this.simpleButton45.AutoSize = true;
			this.simpleButton45.Location = new System.Drawing.Point(124, 41);
			this.simpleButton45.Name = "simpleButton45";
			this.simpleButton45.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton45.Size = new System.Drawing.Size(36, 29);
			this.simpleButton45.TabIndex = 10;
			this.simpleButton45.Tag = "Roll";
			this.simpleButton45.Text = "Roll";
			this.simpleButton45.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton52
			// 
			this.simpleButton52.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton52.Appearance.Options.UseFont = true;
			this.simpleButton52.AutoSize = true;
			this.simpleButton52.Location = new System.Drawing.Point(6, 76);
			this.simpleButton52.Name = "simpleButton52";
			this.simpleButton52.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton52.Size = new System.Drawing.Size(29, 29);
			this.simpleButton52.TabIndex = 11;
			this.simpleButton52.Text = "All";
			this.simpleButton52.Click += new System.EventHandler(this.btnAllTag_Click);
			// 
			// flpAttendance
			// 
			this.flpAttendance.Controls.Add(this.simpleButton27);
			this.flpAttendance.Controls.Add(this.simpleButton28);
			this.flpAttendance.Controls.Add(this.simpleButton29);
			this.flpAttendance.Controls.Add(this.simpleButton30);
			this.flpAttendance.Controls.Add(this.simpleButton31);
			this.flpAttendance.Controls.Add(this.simpleButton32);
			this.flpAttendance.Controls.Add(this.simpleButton33);
			this.flpAttendance.Controls.Add(this.simpleButton18);
			this.flpAttendance.Controls.Add(this.simpleButton39);
			this.flpAttendance.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpAttendance.Location = new System.Drawing.Point(2, 2);
			this.flpAttendance.Name = "flpAttendance";
			this.flpAttendance.Padding = new System.Windows.Forms.Padding(3);
			this.flpAttendance.Size = new System.Drawing.Size(168, 363);
			this.flpAttendance.TabIndex = 185;
			// 
			// simpleButton27
			// 
			this.simpleButton27.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton27.Appearance.Options.UseFont = true;
			this.simpleButton27.AutoSize = true;
			this.simpleButton27.Location = new System.Drawing.Point(6, 6);
			this.simpleButton27.Name = "simpleButton27";
			this.simpleButton27.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton27.Size = new System.Drawing.Size(27, 29);
			this.simpleButton27.TabIndex = 0;
			this.simpleButton27.Tag = "StudId";
			this.simpleButton27.Text = "ID";
			this.simpleButton27.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton28
			// 
			this.simpleButton28.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton28.Appearance.Options.UseFont = true;
			this.simpleButton28.AutoSize = true;
			this.simpleButton28.Location = new System.Drawing.Point(39, 6);
			this.simpleButton28.Name = "simpleButton28";
			this.simpleButton28.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton28.Size = new System.Drawing.Size(48, 29);
			this.simpleButton28.TabIndex = 1;
			this.simpleButton28.Tag = "StudName";
			this.simpleButton28.Text = "Name";
			this.simpleButton28.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton29
			// 
			this.simpleButton29.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton29.Appearance.Options.UseFont = true;
			this.simpleButton29.AutoSize = true;
			this.simpleButton29.Location = new System.Drawing.Point(93, 6);
			this.simpleButton29.Name = "simpleButton29";
			this.simpleButton29.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton29.Size = new System.Drawing.Size(45, 29);
			this.simpleButton29.TabIndex = 2;
			this.simpleButton29.Tag = "ClassName";
			this.simpleButton29.Text = "Class";
			this.simpleButton29.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton30
			// 
			this.simpleButton30.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton30.Appearance.Options.UseFont = true;
			this.simpleButton30.AutoSize = true;
			this.simpleButton30.Location = new System.Drawing.Point(6, 41);
			this.simpleButton30.Name = "simpleButton30";
			this.simpleButton30.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton30.Size = new System.Drawing.Size(49, 29);
			this.simpleButton30.TabIndex = 3;
			this.simpleButton30.Tag = "GroupName";
			this.simpleButton30.Text = "Group";
			this.simpleButton30.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton31
			// 
			this.simpleButton31.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton31.Appearance.Options.UseFont = true;
			this.simpleButton31.AutoSize = true;
			this.simpleButton31.Location = new System.Drawing.Point(61, 41);
			this.simpleButton31.Name = "simpleButton31";
			this.simpleButton31.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton31.Size = new System.Drawing.Size(57, 29);
			this.simpleButton31.TabIndex = 4;
			this.simpleButton31.Tag = "SectionName";
			this.simpleButton31.Text = "Section";
			this.simpleButton31.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton32
			// 
			this.simpleButton32.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton32.Appearance.Options.UseFont = true;
			this.simpleButton32.AutoSize = true;
			this.simpleButton32.Location = new System.Drawing.Point(124, 41);
			this.simpleButton32.Name = "simpleButton32";
			this.simpleButton32.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton32.Size = new System.Drawing.Size(36, 29);
			this.simpleButton32.TabIndex = 10;
			this.simpleButton32.Tag = "Roll";
			this.simpleButton32.Text = "Roll";
			this.simpleButton32.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton33
			// 
			this.simpleButton33.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton33.Appearance.Options.UseFont = true;
			this.simpleButton33.AutoSize = true;
			this.simpleButton33.Location = new System.Drawing.Point(6, 76);
			this.simpleButton33.Name = "simpleButton33";
			this.simpleButton33.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton33.Size = new System.Drawing.Size(59, 29);
			this.simpleButton33.TabIndex = 5;
			this.simpleButton33.Tag = "InTime";
			this.simpleButton33.Text = "In Time";
			this.simpleButton33.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton18
			// 
			this.simpleButton18.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton18.Appearance.Options.UseFont = true;
			this.simpleButton18.AutoSize = true;
			this.simpleButton18.Location = new System.Drawing.Point(71, 76);
			this.simpleButton18.Name = "simpleButton18";
			this.simpleButton18.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton18.Size = new System.Drawing.Size(68, 29);
			this.simpleButton18.TabIndex = 12;
			this.simpleButton18.Tag = "OutTime";
			this.simpleButton18.Text = "Out Time";
			this.simpleButton18.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton39
			// 
			this.simpleButton39.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton39.Appearance.Options.UseFont = true;
			this.simpleButton39.AutoSize = true;
			this.simpleButton39.Location = new System.Drawing.Point(6, 111);
			this.simpleButton39.Name = "simpleButton39";
			this.simpleButton39.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton39.Size = new System.Drawing.Size(29, 29);
			this.simpleButton39.TabIndex = 11;
			this.simpleButton39.Text = "All";
			this.simpleButton39.Click += new System.EventHandler(this.btnAllTag_Click);
			// 
			// flpResult
			// 
			this.flpResult.Controls.Add(this.simpleButton1);
			this.flpResult.Controls.Add(this.simpleButton2);
			this.flpResult.Controls.Add(this.simpleButton3);
			this.flpResult.Controls.Add(this.simpleButton4);
			this.flpResult.Controls.Add(this.simpleButton5);
			this.flpResult.Controls.Add(this.simpleButton11);
			this.flpResult.Controls.Add(this.simpleButton13);
			this.flpResult.Controls.Add(this.simpleButton6);
			this.flpResult.Controls.Add(this.simpleButton7);
			this.flpResult.Controls.Add(this.simpleButton10);
			this.flpResult.Controls.Add(this.simpleButton12);
			this.flpResult.Controls.Add(this.simpleButton9);
			this.flpResult.Controls.Add(this.simpleButton8);
			this.flpResult.Controls.Add(this.btnAllTag);
			this.flpResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flpResult.Location = new System.Drawing.Point(2, 2);
			this.flpResult.Name = "flpResult";
			this.flpResult.Padding = new System.Windows.Forms.Padding(3);
			this.flpResult.Size = new System.Drawing.Size(168, 363);
			this.flpResult.TabIndex = 183;
			// 
			// simpleButton2
			// 
			this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton2.Appearance.Options.UseFont = true;
			this.simpleButton2.AutoSize = true;
			this.simpleButton2.Location = new System.Drawing.Point(39, 6);
			this.simpleButton2.Name = "simpleButton2";
			this.simpleButton2.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton2.Size = new System.Drawing.Size(48, 29);
			this.simpleButton2.TabIndex = 1;
			this.simpleButton2.Tag = "StudName";
			this.simpleButton2.Text = "Name";
			this.simpleButton2.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton3
			// 
			this.simpleButton3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton3.Appearance.Options.UseFont = true;
			this.simpleButton3.AutoSize = true;
			this.simpleButton3.Location = new System.Drawing.Point(93, 6);
			this.simpleButton3.Name = "simpleButton3";
			this.simpleButton3.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton3.Size = new System.Drawing.Size(45, 29);
			this.simpleButton3.TabIndex = 2;
			this.simpleButton3.Tag = "ClassName";
			this.simpleButton3.Text = "Class";
			this.simpleButton3.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton4
			// 
			this.simpleButton4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton4.Appearance.Options.UseFont = true;
			this.simpleButton4.AutoSize = true;
			this.simpleButton4.Location = new System.Drawing.Point(6, 41);
			this.simpleButton4.Name = "simpleButton4";
			this.simpleButton4.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton4.Size = new System.Drawing.Size(49, 29);
			this.simpleButton4.TabIndex = 3;
			this.simpleButton4.Tag = "GroupName";
			this.simpleButton4.Text = "Group";
			this.simpleButton4.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton5
			// 
			this.simpleButton5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton5.Appearance.Options.UseFont = true;
			this.simpleButton5.AutoSize = true;
			this.simpleButton5.Location = new System.Drawing.Point(61, 41);
			this.simpleButton5.Name = "simpleButton5";
			this.simpleButton5.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton5.Size = new System.Drawing.Size(57, 29);
			this.simpleButton5.TabIndex = 4;
			this.simpleButton5.Tag = "SectionName";
			this.simpleButton5.Text = "Section";
			this.simpleButton5.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton11
			// 
			this.simpleButton11.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton11.Appearance.Options.UseFont = true;
			this.simpleButton11.AutoSize = true;
			this.simpleButton11.Location = new System.Drawing.Point(124, 41);
			this.simpleButton11.Name = "simpleButton11";
			this.simpleButton11.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton11.Size = new System.Drawing.Size(36, 29);
			this.simpleButton11.TabIndex = 9;
			this.simpleButton11.Tag = "Roll";
			this.simpleButton11.Text = "Roll";
			this.simpleButton11.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton13
			// 
			this.simpleButton13.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton13.Appearance.Options.UseFont = true;
			this.simpleButton13.AutoSize = true;
			this.simpleButton13.Location = new System.Drawing.Point(6, 76);
			this.simpleButton13.Name = "simpleButton13";
			this.simpleButton13.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton13.Size = new System.Drawing.Size(84, 29);
			this.simpleButton13.TabIndex = 12;
			this.simpleButton13.Tag = "ExamName";
			this.simpleButton13.Text = "Examination";
			this.simpleButton13.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton6
			// 
			this.simpleButton6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton6.Appearance.Options.UseFont = true;
			this.simpleButton6.AutoSize = true;
			this.simpleButton6.Location = new System.Drawing.Point(6, 111);
			this.simpleButton6.Name = "simpleButton6";
			this.simpleButton6.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton6.Size = new System.Drawing.Size(82, 29);
			this.simpleButton6.TabIndex = 5;
			this.simpleButton6.Tag = "TotalMarks";
			this.simpleButton6.Text = "Total Marks";
			this.simpleButton6.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton7
			// 
			this.simpleButton7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton7.Appearance.Options.UseFont = true;
			this.simpleButton7.AutoSize = true;
			this.simpleButton7.Location = new System.Drawing.Point(6, 146);
			this.simpleButton7.Name = "simpleButton7";
			this.simpleButton7.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton7.Size = new System.Drawing.Size(104, 29);
			this.simpleButton7.TabIndex = 6;
			this.simpleButton7.Tag = "ObtainedMarks";
			this.simpleButton7.Text = "Obtained Marks";
			this.simpleButton7.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton10
			// 
			this.simpleButton10.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton10.Appearance.Options.UseFont = true;
			this.simpleButton10.AutoSize = true;
			this.simpleButton10.Location = new System.Drawing.Point(6, 181);
			this.simpleButton10.Name = "simpleButton10";
			this.simpleButton10.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton10.Size = new System.Drawing.Size(95, 29);
			this.simpleButton10.TabIndex = 2;
			this.simpleButton10.Tag = "HighestMarks";
			this.simpleButton10.Text = "Highest Marks";
			this.simpleButton10.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton12
			// 
			this.simpleButton12.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton12.Appearance.Options.UseFont = true;
			this.simpleButton12.AutoSize = true;
			this.simpleButton12.Location = new System.Drawing.Point(107, 181);
			this.simpleButton12.Name = "simpleButton12";
			this.simpleButton12.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton12.Size = new System.Drawing.Size(38, 29);
			this.simpleButton12.TabIndex = 10;
			this.simpleButton12.Tag = "GPA";
			this.simpleButton12.Text = "GPA";
			this.simpleButton12.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton9
			// 
			this.simpleButton9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton9.Appearance.Options.UseFont = true;
			this.simpleButton9.AutoSize = true;
			this.simpleButton9.Location = new System.Drawing.Point(6, 216);
			this.simpleButton9.Name = "simpleButton9";
			this.simpleButton9.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton9.Size = new System.Drawing.Size(86, 29);
			this.simpleButton9.TabIndex = 8;
			this.simpleButton9.Tag = "LetterGrade";
			this.simpleButton9.Text = "Letter Grade";
			this.simpleButton9.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton8
			// 
			this.simpleButton8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton8.Appearance.Options.UseFont = true;
			this.simpleButton8.AutoSize = true;
			this.simpleButton8.Location = new System.Drawing.Point(98, 216);
			this.simpleButton8.Name = "simpleButton8";
			this.simpleButton8.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton8.Size = new System.Drawing.Size(44, 29);
			this.simpleButton8.TabIndex = 7;
			this.simpleButton8.Tag = "Merit";
			this.simpleButton8.Text = "Merit";
			this.simpleButton8.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// btnAllTag
			// 
			this.btnAllTag.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnAllTag.Appearance.Options.UseFont = true;
			this.btnAllTag.AutoSize = true;
			this.btnAllTag.Location = new System.Drawing.Point(6, 251);
			this.btnAllTag.Name = "btnAllTag";
			this.btnAllTag.Padding = new System.Windows.Forms.Padding(3);
			this.btnAllTag.Size = new System.Drawing.Size(29, 29);
			this.btnAllTag.TabIndex = 11;
			this.btnAllTag.Text = "All";
			this.btnAllTag.Click += new System.EventHandler(this.btnAllTag_Click);
			// 
			// flpCommon
			// 
			this.flpCommon.Controls.Add(this.simpleButton14);
			this.flpCommon.Controls.Add(this.simpleButton15);
			this.flpCommon.Controls.Add(this.simpleButton16);
			this.flpCommon.Controls.Add(this.simpleButton17);
			this.flpCommon.Controls.Add(this.simpleButton22);
			this.flpCommon.Controls.Add(this.simpleButton23);
			this.flpCommon.Controls.Add(this.simpleButton24);
			this.flpCommon.Controls.Add(this.simpleButton26);
			this.flpCommon.Location = new System.Drawing.Point(2, 2);
			this.flpCommon.Name = "flpCommon";
			this.flpCommon.Padding = new System.Windows.Forms.Padding(3);
			this.flpCommon.Size = new System.Drawing.Size(168, 363);
			this.flpCommon.TabIndex = 184;
			// 
			// simpleButton14
			// 
			this.simpleButton14.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton14.Appearance.Options.UseFont = true;
			this.simpleButton14.AutoSize = true;
			this.simpleButton14.Location = new System.Drawing.Point(6, 6);
			this.simpleButton14.Name = "simpleButton14";
			this.simpleButton14.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton14.Size = new System.Drawing.Size(27, 29);
			this.simpleButton14.TabIndex = 0;
			this.simpleButton14.Tag = "StudId";
			this.simpleButton14.Text = "ID";
			this.simpleButton14.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton15
			// 
			this.simpleButton15.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton15.Appearance.Options.UseFont = true;
			this.simpleButton15.AutoSize = true;
			this.simpleButton15.Location = new System.Drawing.Point(39, 6);
			this.simpleButton15.Name = "simpleButton15";
			this.simpleButton15.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton15.Size = new System.Drawing.Size(48, 29);
			this.simpleButton15.TabIndex = 1;
			this.simpleButton15.Tag = "StudName";
			this.simpleButton15.Text = "Name";
			this.simpleButton15.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton16
			// 
			this.simpleButton16.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton16.Appearance.Options.UseFont = true;
			this.simpleButton16.AutoSize = true;
			this.simpleButton16.Location = new System.Drawing.Point(93, 6);
			this.simpleButton16.Name = "simpleButton16";
			this.simpleButton16.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton16.Size = new System.Drawing.Size(45, 29);
			this.simpleButton16.TabIndex = 2;
			this.simpleButton16.Tag = "ClassName";
			this.simpleButton16.Text = "Class";
			this.simpleButton16.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton17
			// 
			this.simpleButton17.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton17.Appearance.Options.UseFont = true;
			this.simpleButton17.AutoSize = true;
			this.simpleButton17.Location = new System.Drawing.Point(6, 41);
			this.simpleButton17.Name = "simpleButton17";
			this.simpleButton17.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton17.Size = new System.Drawing.Size(49, 29);
			this.simpleButton17.TabIndex = 3;
			this.simpleButton17.Tag = "GroupName";
			this.simpleButton17.Text = "Group";
			this.simpleButton17.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton22
			// 
			this.simpleButton22.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton22.Appearance.Options.UseFont = true;
			this.simpleButton22.AutoSize = true;
			this.simpleButton22.Location = new System.Drawing.Point(61, 41);
			this.simpleButton22.Name = "simpleButton22";
			this.simpleButton22.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton22.Size = new System.Drawing.Size(57, 29);
			this.simpleButton22.TabIndex = 2;
			this.simpleButton22.Tag = "SectionName";
			this.simpleButton22.Text = "Section";
			this.simpleButton22.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton23
			// 
			this.simpleButton23.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton23.Appearance.Options.UseFont = true;
			this.simpleButton23.AutoSize = true;
			this.simpleButton23.Location = new System.Drawing.Point(124, 41);
			this.simpleButton23.Name = "simpleButton23";
			this.simpleButton23.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton23.Size = new System.Drawing.Size(36, 29);
			this.simpleButton23.TabIndex = 7;
			this.simpleButton23.Tag = "Roll";
			this.simpleButton23.Text = "Roll";
			this.simpleButton23.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton24
			// 
			this.simpleButton24.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton24.Appearance.Options.UseFont = true;
			this.simpleButton24.AutoSize = true;
			this.simpleButton24.Location = new System.Drawing.Point(6, 76);
			this.simpleButton24.Name = "simpleButton24";
			this.simpleButton24.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton24.Size = new System.Drawing.Size(59, 29);
			this.simpleButton24.TabIndex = 9;
			this.simpleButton24.Tag = "SessionName";
			this.simpleButton24.Text = "Session";
			this.simpleButton24.Click += new System.EventHandler(this.btnTag_Click);
			// 
			// simpleButton26
			// 
			this.simpleButton26.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.simpleButton26.Appearance.Options.UseFont = true;
			this.simpleButton26.AutoSize = true;
			this.simpleButton26.Location = new System.Drawing.Point(71, 76);
			this.simpleButton26.Name = "simpleButton26";
			this.simpleButton26.Padding = new System.Windows.Forms.Padding(3);
			this.simpleButton26.Size = new System.Drawing.Size(29, 29);
			this.simpleButton26.TabIndex = 11;
			this.simpleButton26.Text = "All";
			this.simpleButton26.Click += new System.EventHandler(this.btnAllTag_Click);
			// 
			// txtEditor
			// 
			this.txtEditor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtEditor.Location = new System.Drawing.Point(12, 13);
			this.txtEditor.Name = "txtEditor";
			this.txtEditor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtEditor.Properties.Appearance.Options.UseFont = true;
			this.txtEditor.Size = new System.Drawing.Size(388, 152);
			this.txtEditor.TabIndex = 2;
			this.txtEditor.TextChanged += new System.EventHandler(this.txtEditor_TextChanged);
			// 
			// txtPreview
			// 
			this.txtPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPreview.Location = new System.Drawing.Point(12, 171);
			this.txtPreview.Name = "txtPreview";
			this.txtPreview.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtPreview.Properties.Appearance.Options.UseFont = true;
			this.txtPreview.Properties.ReadOnly = true;
			this.txtPreview.Properties.UseReadOnlyAppearance = false;
			this.txtPreview.Size = new System.Drawing.Size(388, 152);
			this.txtPreview.TabIndex = 2;
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSave.Appearance.Options.UseFont = true;
			this.btnSave.Location = new System.Drawing.Point(319, 329);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(81, 24);
			this.btnSave.TabIndex = 179;
			this.btnSave.Text = "Save";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.btnReset);
			this.panelControl2.Controls.Add(this.btnSave);
			this.panelControl2.Controls.Add(this.txtPreview);
			this.panelControl2.Controls.Add(this.txtEditor);
			this.panelControl2.Location = new System.Drawing.Point(190, 98);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(413, 367);
			this.panelControl2.TabIndex = 181;
			// 
			// btnReset
			// 
			this.btnReset.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnReset.Appearance.Options.UseFont = true;
			this.btnReset.Location = new System.Drawing.Point(12, 329);
			this.btnReset.Name = "btnReset";
			this.btnReset.Size = new System.Drawing.Size(110, 24);
			this.btnReset.TabIndex = 180;
			this.btnReset.Text = "New Template";
			this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
			// 
			// pnlCenter
			// 
			this.pnlCenter.Controls.Add(this.lblCaption);
			this.pnlCenter.Controls.Add(this.panelControl1);
			this.pnlCenter.Controls.Add(this.panelControl2);
			this.pnlCenter.Controls.Add(this.pnlTags);
			this.pnlCenter.Location = new System.Drawing.Point(12, 12);
			this.pnlCenter.Name = "pnlCenter";
			this.pnlCenter.Size = new System.Drawing.Size(617, 474);
			this.pnlCenter.TabIndex = 182;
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
			this.lblCaption.Size = new System.Drawing.Size(613, 37);
			this.lblCaption.TabIndex = 5679;
			this.lblCaption.Text = "Template Maker";
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.lupTemplate);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Controls.Add(this.lupTemplateType);
			this.panelControl1.Controls.Add(this.labelControl8);
			this.panelControl1.Location = new System.Drawing.Point(12, 44);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(591, 50);
			this.panelControl1.TabIndex = 185;
			// 
			// lupTemplate
			// 
			this.lupTemplate.EnterMoveNextControl = true;
			this.lupTemplate.Location = new System.Drawing.Point(341, 14);
			this.lupTemplate.Name = "lupTemplate";
			this.lupTemplate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lupTemplate.Properties.Appearance.Options.UseFont = true;
			this.lupTemplate.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lupTemplate.Properties.AppearanceDisabled.Options.UseFont = true;
			this.lupTemplate.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lupTemplate.Properties.AppearanceDropDown.Options.UseFont = true;
			this.lupTemplate.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lupTemplate.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.lupTemplate.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lupTemplate.Properties.AppearanceFocused.Options.UseFont = true;
			this.lupTemplate.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lupTemplate.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.lupTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lupTemplate.Properties.NullText = "";
			this.lupTemplate.Size = new System.Drawing.Size(237, 22);
			this.lupTemplate.TabIndex = 186;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(279, 17);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(54, 16);
			this.labelControl1.TabIndex = 185;
			this.labelControl1.Text = "Template";
			// 
			// lupTemplateType
			// 
			this.lupTemplateType.EnterMoveNextControl = true;
			this.lupTemplateType.Location = new System.Drawing.Point(115, 14);
			this.lupTemplateType.Name = "lupTemplateType";
			this.lupTemplateType.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lupTemplateType.Properties.Appearance.Options.UseFont = true;
			this.lupTemplateType.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lupTemplateType.Properties.AppearanceDisabled.Options.UseFont = true;
			this.lupTemplateType.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lupTemplateType.Properties.AppearanceDropDown.Options.UseFont = true;
			this.lupTemplateType.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lupTemplateType.Properties.AppearanceDropDownHeader.Options.UseFont = true;
			this.lupTemplateType.Properties.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lupTemplateType.Properties.AppearanceFocused.Options.UseFont = true;
			this.lupTemplateType.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lupTemplateType.Properties.AppearanceReadOnly.Options.UseFont = true;
			this.lupTemplateType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lupTemplateType.Properties.NullText = "";
			this.lupTemplateType.Size = new System.Drawing.Size(144, 22);
			this.lupTemplateType.TabIndex = 184;
			this.lupTemplateType.EditValueChanged += new System.EventHandler(this.lupTemplateType_EditValueChanged);
			// 
			// labelControl8
			// 
			this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelControl8.Appearance.Options.UseFont = true;
			this.labelControl8.Location = new System.Drawing.Point(17, 17);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(86, 16);
			this.labelControl8.TabIndex = 183;
			this.labelControl8.Text = "Template Type";
			// 
			// XtraFrmTemplateMaker
			// 
			this.Appearance.BackColor = System.Drawing.Color.Gray;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(643, 495);
			this.Controls.Add(this.pnlCenter);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "XtraFrmTemplateMaker";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Template Maker";
			this.Load += new System.EventHandler(this.XtraFrmTemplateMaker_Load);
			((System.ComponentModel.ISupportInitialize)(this.pnlTags)).EndInit();
			this.pnlTags.ResumeLayout(false);
			this.flpAdmission.ResumeLayout(false);
			this.flpAdmission.PerformLayout();
			this.flpCollection.ResumeLayout(false);
			this.flpCollection.PerformLayout();
			this.flpAttendance.ResumeLayout(false);
			this.flpAttendance.PerformLayout();
			this.flpResult.ResumeLayout(false);
			this.flpResult.PerformLayout();
			this.flpCommon.ResumeLayout(false);
			this.flpCommon.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtEditor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPreview.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pnlCenter)).EndInit();
			this.pnlCenter.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.lupTemplate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lupTemplateType.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		private DevExpress.XtraEditors.SimpleButton simpleButton1;
		private DevExpress.XtraEditors.PanelControl pnlTags;
		private DevExpress.XtraEditors.MemoEdit txtEditor;
		private DevExpress.XtraEditors.MemoEdit txtPreview;
		private DevExpress.XtraEditors.SimpleButton simpleButton12;
		private DevExpress.XtraEditors.SimpleButton simpleButton11;
		private DevExpress.XtraEditors.SimpleButton simpleButton9;
		private DevExpress.XtraEditors.SimpleButton simpleButton8;
		private DevExpress.XtraEditors.SimpleButton simpleButton7;
		private DevExpress.XtraEditors.SimpleButton simpleButton6;
		private DevExpress.XtraEditors.SimpleButton simpleButton5;
		private DevExpress.XtraEditors.SimpleButton simpleButton4;
		private DevExpress.XtraEditors.SimpleButton simpleButton10;
		private DevExpress.XtraEditors.SimpleButton simpleButton3;
		private DevExpress.XtraEditors.SimpleButton simpleButton2;
		private DevExpress.XtraEditors.SimpleButton btnAllTag;
		private DevExpress.XtraEditors.SimpleButton btnSave;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.PanelControl pnlCenter;
		private System.Windows.Forms.FlowLayoutPanel flpResult;
		private DevExpress.XtraEditors.SimpleButton btnReset;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.LookUpEdit lupTemplateType;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LookUpEdit lupTemplate;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private System.Windows.Forms.FlowLayoutPanel flpCommon;
		private DevExpress.XtraEditors.SimpleButton simpleButton14;
		private DevExpress.XtraEditors.SimpleButton simpleButton15;
		private DevExpress.XtraEditors.SimpleButton simpleButton16;
		private DevExpress.XtraEditors.SimpleButton simpleButton17;
		private DevExpress.XtraEditors.SimpleButton simpleButton26;
		private System.Windows.Forms.FlowLayoutPanel flpCollection;
		private DevExpress.XtraEditors.SimpleButton simpleButton40;
		private DevExpress.XtraEditors.SimpleButton simpleButton41;
		private DevExpress.XtraEditors.SimpleButton simpleButton42;
		private DevExpress.XtraEditors.SimpleButton simpleButton43;
		private DevExpress.XtraEditors.SimpleButton simpleButton44;
		private DevExpress.XtraEditors.SimpleButton simpleButton45;
		private DevExpress.XtraEditors.SimpleButton simpleButton52;
		private System.Windows.Forms.FlowLayoutPanel flpAttendance;
		private DevExpress.XtraEditors.SimpleButton simpleButton27;
		private DevExpress.XtraEditors.SimpleButton simpleButton28;
		private DevExpress.XtraEditors.SimpleButton simpleButton29;
		private DevExpress.XtraEditors.SimpleButton simpleButton30;
		private DevExpress.XtraEditors.SimpleButton simpleButton31;
		private DevExpress.XtraEditors.SimpleButton simpleButton32;
		private DevExpress.XtraEditors.SimpleButton simpleButton33;
		private DevExpress.XtraEditors.SimpleButton simpleButton39;
		private System.Windows.Forms.FlowLayoutPanel flpAdmission;
		private DevExpress.XtraEditors.SimpleButton simpleButton66;
		private DevExpress.XtraEditors.SimpleButton simpleButton67;
		private DevExpress.XtraEditors.SimpleButton simpleButton68;
		private DevExpress.XtraEditors.SimpleButton simpleButton69;
		private DevExpress.XtraEditors.SimpleButton simpleButton73;
		private DevExpress.XtraEditors.SimpleButton simpleButton74;
		private DevExpress.XtraEditors.SimpleButton simpleButton78;
		private DevExpress.XtraEditors.SimpleButton simpleButton22;
		private DevExpress.XtraEditors.SimpleButton simpleButton23;
		private DevExpress.XtraEditors.SimpleButton simpleButton24;
		private DevExpress.XtraEditors.SimpleButton simpleButton18;
		private DevExpress.XtraEditors.SimpleButton simpleButton13;
		private DevExpress.XtraEditors.LabelControl lblCaption;
	}
}
