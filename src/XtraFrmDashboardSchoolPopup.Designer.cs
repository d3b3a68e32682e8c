namespace School
{
	partial class XtraFrmDashboardSchoolPopup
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
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFrmDashboardSchoolPopup));
			this.grdCtrlStudent = new DevExpress.XtraGrid.GridControl();
			this.grdViewStudent = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gColStudId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gColStudName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gColClass = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gColGroup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gColSection = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gColRoll = new DevExpress.XtraGrid.Columns.GridColumn();
			this.grdColDetails = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repoItemButtonDetails = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			((System.ComponentModel.ISupportInitialize)(this.grdCtrlStudent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdViewStudent)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repoItemButtonDetails)).BeginInit();
			this.SuspendLayout();
			// 
			// grdCtrlStudent
			// 
			this.grdCtrlStudent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdCtrlStudent.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grdCtrlStudent.Location = new System.Drawing.Point(0, 0);
			this.grdCtrlStudent.MainView = this.grdViewStudent;
			this.grdCtrlStudent.Name = "grdCtrlStudent";
			this.grdCtrlStudent.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repoItemButtonDetails});
			this.grdCtrlStudent.Size = new System.Drawing.Size(767, 427);
			this.grdCtrlStudent.TabIndex = 5679;
			this.grdCtrlStudent.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.grdViewStudent});
			// 
			// grdViewStudent
			// 
			this.grdViewStudent.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.grdViewStudent.Appearance.HeaderPanel.Options.UseFont = true;
			this.grdViewStudent.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.grdViewStudent.Appearance.Row.Options.UseFont = true;
			this.grdViewStudent.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gColStudId,
			this.gColStudName,
			this.gColClass,
			this.gColGroup,
			this.gColSection,
			this.gColRoll,
			this.grdColDetails});
			this.grdViewStudent.GridControl = this.grdCtrlStudent;
			this.grdViewStudent.Name = "grdViewStudent";
			this.grdViewStudent.OptionsCustomization.AllowColumnMoving = false;
			this.grdViewStudent.OptionsCustomization.AllowColumnResizing = false;
			this.grdViewStudent.OptionsCustomization.AllowFilter = false;
			this.grdViewStudent.OptionsCustomization.AllowGroup = false;
			this.grdViewStudent.OptionsCustomization.AllowSort = false;
			this.grdViewStudent.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.grdViewStudent.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.grdViewStudent.OptionsSelection.EnableAppearanceHideSelection = false;
			this.grdViewStudent.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
			this.grdViewStudent.OptionsView.ShowGroupPanel = false;
			this.grdViewStudent.RowHeight = 24;
			// 
			// gColStudId
			// 
			this.gColStudId.AppearanceCell.Options.UseTextOptions = true;
			this.gColStudId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gColStudId.AppearanceHeader.Options.UseTextOptions = true;
			this.gColStudId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gColStudId.Caption = "Id";
			this.gColStudId.FieldName = "StudId";
			this.gColStudId.Name = "gColStudId";
			this.gColStudId.OptionsColumn.AllowEdit = false;
			this.gColStudId.OptionsColumn.AllowSize = false;
			this.gColStudId.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gColStudId.OptionsColumn.ReadOnly = true;
			this.gColStudId.Visible = true;
			this.gColStudId.VisibleIndex = 0;
			this.gColStudId.Width = 67;
			// 
			// gColStudName
			// 
			this.gColStudName.Caption = "Name";
			this.gColStudName.FieldName = "StudName";
			this.gColStudName.Name = "gColStudName";
			this.gColStudName.OptionsColumn.AllowEdit = false;
			this.gColStudName.OptionsColumn.AllowSize = false;
			this.gColStudName.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gColStudName.OptionsColumn.ReadOnly = true;
			this.gColStudName.Visible = true;
			this.gColStudName.VisibleIndex = 1;
			this.gColStudName.Width = 215;
			// 
			// gColClass
			// 
			this.gColClass.AppearanceCell.Options.UseTextOptions = true;
			this.gColClass.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gColClass.AppearanceHeader.Options.UseTextOptions = true;
			this.gColClass.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gColClass.Caption = "Class";
			this.gColClass.FieldName = "ClassName";
			this.gColClass.Name = "gColClass";
			this.gColClass.OptionsColumn.AllowEdit = false;
			this.gColClass.OptionsColumn.AllowSize = false;
			this.gColClass.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gColClass.OptionsColumn.ReadOnly = true;
			this.gColClass.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.gColClass.Visible = true;
			this.gColClass.VisibleIndex = 2;
			this.gColClass.Width = 102;
			// 
			// gColGroup
			// 
			this.gColGroup.AppearanceCell.Options.UseTextOptions = true;
			this.gColGroup.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gColGroup.AppearanceHeader.Options.UseTextOptions = true;
			this.gColGroup.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gColGroup.Caption = "Group";
			this.gColGroup.FieldName = "GroupName";
			this.gColGroup.Name = "gColGroup";
			this.gColGroup.OptionsColumn.AllowEdit = false;
			this.gColGroup.OptionsColumn.AllowSize = false;
			this.gColGroup.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gColGroup.OptionsColumn.ReadOnly = true;
			this.gColGroup.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.gColGroup.Visible = true;
			this.gColGroup.VisibleIndex = 3;
			this.gColGroup.Width = 104;
			// 
			// gColSection
			// 
			this.gColSection.AppearanceCell.Options.UseTextOptions = true;
			this.gColSection.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gColSection.AppearanceHeader.Options.UseTextOptions = true;
			this.gColSection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gColSection.Caption = "Section";
			this.gColSection.FieldName = "SectionName";
			this.gColSection.Name = "gColSection";
			this.gColSection.OptionsColumn.AllowEdit = false;
			this.gColSection.OptionsColumn.AllowSize = false;
			this.gColSection.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gColSection.OptionsColumn.ReadOnly = true;
			this.gColSection.Visible = true;
			this.gColSection.VisibleIndex = 4;
			this.gColSection.Width = 102;
			// 
			// gColRoll
			// 
			this.gColRoll.AppearanceCell.Options.UseTextOptions = true;
			this.gColRoll.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gColRoll.AppearanceHeader.Options.UseTextOptions = true;
			this.gColRoll.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gColRoll.Caption = "Roll";
			this.gColRoll.FieldName = "Roll";
			this.gColRoll.Name = "gColRoll";
			this.gColRoll.OptionsColumn.AllowEdit = false;
			this.gColRoll.OptionsColumn.AllowSize = false;
			this.gColRoll.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.gColRoll.OptionsColumn.ReadOnly = true;
			this.gColRoll.Visible = true;
			this.gColRoll.VisibleIndex = 5;
			this.gColRoll.Width = 93;
			// 
			// grdColDetails
			// 
			this.grdColDetails.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.grdColDetails.AppearanceCell.Options.UseFont = true;
			this.grdColDetails.AppearanceCell.Options.UseTextOptions = true;
			this.grdColDetails.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdColDetails.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.grdColDetails.AppearanceHeader.Options.UseFont = true;
			this.grdColDetails.AppearanceHeader.Options.UseTextOptions = true;
			this.grdColDetails.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.grdColDetails.Caption = "Action";
			this.grdColDetails.ColumnEdit = this.repoItemButtonDetails;
			this.grdColDetails.Name = "grdColDetails";
			this.grdColDetails.OptionsColumn.AllowSize = false;
			this.grdColDetails.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.grdColDetails.OptionsColumn.ReadOnly = true;
			this.grdColDetails.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.grdColDetails.Visible = true;
			this.grdColDetails.VisibleIndex = 6;
			this.grdColDetails.Width = 66;
			// 
			// repoItemButtonDetails
			// 
			this.repoItemButtonDetails.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.repoItemButtonDetails.Appearance.Options.UseFont = true;
			this.repoItemButtonDetails.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Details", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.repoItemButtonDetails.Name = "repoItemButtonDetails";
			this.repoItemButtonDetails.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.repoItemButtonDetails.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repoItemButtonDetails_ButtonClick);
			// 
			// XtraFrmDashboardSchoolPopup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(767, 427);
			this.Controls.Add(this.grdCtrlStudent);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "XtraFrmDashboardSchoolPopup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "School Popup";
			((System.ComponentModel.ISupportInitialize)(this.grdCtrlStudent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdViewStudent)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repoItemButtonDetails)).EndInit();
			this.ResumeLayout(false);
		}

		private DevExpress.XtraGrid.GridControl grdCtrlStudent;
		private DevExpress.XtraGrid.Views.Grid.GridView grdViewStudent;
		private DevExpress.XtraGrid.Columns.GridColumn gColStudId;
		private DevExpress.XtraGrid.Columns.GridColumn gColStudName;
		private DevExpress.XtraGrid.Columns.GridColumn gColClass;
		private DevExpress.XtraGrid.Columns.GridColumn gColGroup;
		private DevExpress.XtraGrid.Columns.GridColumn gColSection;
		private DevExpress.XtraGrid.Columns.GridColumn gColRoll;
		private DevExpress.XtraGrid.Columns.GridColumn grdColDetails;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repoItemButtonDetails;
	}
}
