namespace School.Views.Edu
{
    partial class XtraFrmSectionChanger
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
            if (disposing && components != null)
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
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lupGroup = new DevExpress.XtraEditors.LookUpEdit();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            lupClass = new DevExpress.XtraEditors.LookUpEdit();
            btnLoad = new DevExpress.XtraEditors.SimpleButton();
            grdCtrlSectionChangerList = new DevExpress.XtraGrid.GridControl();
            grdViewSectionChangerList = new DevExpress.XtraGrid.Views.Grid.GridView();
            gColStudId = new DevExpress.XtraGrid.Columns.GridColumn();
            gColStudName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gColSection = new DevExpress.XtraGrid.Columns.GridColumn();
            repoItemLookUpSection = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            gColRoll = new DevExpress.XtraGrid.Columns.GridColumn();
            repoRollItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            btnChangeNow = new DevExpress.XtraEditors.SimpleButton();
            pnlCenter = new DevExpress.XtraEditors.PanelControl();
            lblCaption = new DevExpress.XtraEditors.LabelControl();
            labelControl9 = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)lupGroup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)lupClass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdCtrlSectionChangerList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grdViewSectionChangerList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoItemLookUpSection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repoRollItemTextEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlCenter).BeginInit();
            pnlCenter.SuspendLayout();
            SuspendLayout();
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(335, 22);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(34, 16);
            labelControl1.TabIndex = 5674;
            labelControl1.Text = "Group";
            // 
            // lupGroup
            // 
            lupGroup.EnterMoveNextControl = true;
            lupGroup.Location = new System.Drawing.Point(386, 19);
            lupGroup.Name = "lupGroup";
            lupGroup.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lupGroup.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            lupGroup.Properties.Appearance.Options.UseFont = true;
            lupGroup.Properties.Appearance.Options.UseForeColor = true;
            lupGroup.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lupGroup.Properties.AppearanceDropDown.Options.UseFont = true;
            lupGroup.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lupGroup.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            lupGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lupGroup.Properties.NullText = "";
            lupGroup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lupGroup.Size = new System.Drawing.Size(241, 22);
            lupGroup.TabIndex = 5673;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(labelControl5);
            panelControl1.Controls.Add(lupClass);
            panelControl1.Controls.Add(btnLoad);
            panelControl1.Controls.Add(labelControl1);
            panelControl1.Controls.Add(lupGroup);
            panelControl1.Location = new System.Drawing.Point(14, 44);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(733, 56);
            panelControl1.TabIndex = 5675;
            // 
            // labelControl5
            // 
            labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl5.Appearance.Options.UseFont = true;
            labelControl5.Location = new System.Drawing.Point(23, 22);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(30, 16);
            labelControl5.TabIndex = 5681;
            labelControl5.Text = "Class";
            // 
            // lupClass
            // 
            lupClass.EnterMoveNextControl = true;
            lupClass.Location = new System.Drawing.Point(69, 19);
            lupClass.Name = "lupClass";
            lupClass.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lupClass.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            lupClass.Properties.Appearance.Options.UseFont = true;
            lupClass.Properties.Appearance.Options.UseForeColor = true;
            lupClass.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lupClass.Properties.AppearanceDropDown.Options.UseFont = true;
            lupClass.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lupClass.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            lupClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            lupClass.Properties.NullText = "";
            lupClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            lupClass.Size = new System.Drawing.Size(241, 22);
            lupClass.TabIndex = 5680;
            // 
            // btnLoad
            // 
            btnLoad.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnLoad.Appearance.Options.UseFont = true;
            btnLoad.Location = new System.Drawing.Point(633, 18);
            btnLoad.Name = "btnLoad";
            btnLoad.Size = new System.Drawing.Size(85, 23);
            btnLoad.TabIndex = 5678;
            btnLoad.Text = "Load";
            btnLoad.Click += btnLoad_Click;
            // 
            // grdCtrlSectionChangerList
            // 
            grdCtrlSectionChangerList.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            grdCtrlSectionChangerList.Location = new System.Drawing.Point(14, 109);
            grdCtrlSectionChangerList.MainView = grdViewSectionChangerList;
            grdCtrlSectionChangerList.Name = "grdCtrlSectionChangerList";
            grdCtrlSectionChangerList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repoItemLookUpSection, repoRollItemTextEdit });
            grdCtrlSectionChangerList.Size = new System.Drawing.Size(733, 380);
            grdCtrlSectionChangerList.TabIndex = 5678;
            grdCtrlSectionChangerList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grdViewSectionChangerList });
            // 
            // grdViewSectionChangerList
            // 
            grdViewSectionChangerList.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 9.75F);
            grdViewSectionChangerList.Appearance.HeaderPanel.Options.UseFont = true;
            grdViewSectionChangerList.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 9.75F);
            grdViewSectionChangerList.Appearance.Row.Options.UseFont = true;
            grdViewSectionChangerList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gColStudId, gColStudName, gridColumn1, gridColumn2, gColSection, gColRoll });
            grdViewSectionChangerList.GridControl = grdCtrlSectionChangerList;
            grdViewSectionChangerList.Name = "grdViewSectionChangerList";
            grdViewSectionChangerList.OptionsCustomization.AllowColumnMoving = false;
            grdViewSectionChangerList.OptionsCustomization.AllowColumnResizing = false;
            grdViewSectionChangerList.OptionsCustomization.AllowFilter = false;
            grdViewSectionChangerList.OptionsCustomization.AllowGroup = false;
            grdViewSectionChangerList.OptionsCustomization.AllowSort = false;
            grdViewSectionChangerList.OptionsSelection.CheckBoxSelectorColumnWidth = 23;
            grdViewSectionChangerList.OptionsSelection.MultiSelect = true;
            grdViewSectionChangerList.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            grdViewSectionChangerList.OptionsView.ShowGroupPanel = false;
            // 
            // gColStudId
            // 
            gColStudId.AppearanceCell.Options.UseTextOptions = true;
            gColStudId.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gColStudId.AppearanceHeader.Options.UseTextOptions = true;
            gColStudId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gColStudId.Caption = "Student Id";
            gColStudId.FieldName = "StudentId";
            gColStudId.Name = "gColStudId";
            gColStudId.OptionsColumn.AllowEdit = false;
            gColStudId.OptionsColumn.AllowFocus = false;
            gColStudId.OptionsColumn.ReadOnly = true;
            gColStudId.OptionsColumn.TabStop = false;
            gColStudId.Visible = true;
            gColStudId.VisibleIndex = 1;
            gColStudId.Width = 86;
            // 
            // gColStudName
            // 
            gColStudName.Caption = "Name";
            gColStudName.FieldName = "Name";
            gColStudName.Name = "gColStudName";
            gColStudName.OptionsColumn.AllowEdit = false;
            gColStudName.OptionsColumn.AllowFocus = false;
            gColStudName.OptionsColumn.ReadOnly = true;
            gColStudName.OptionsColumn.TabStop = false;
            gColStudName.Visible = true;
            gColStudName.VisibleIndex = 2;
            gColStudName.Width = 235;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Section";
            gridColumn1.FieldName = "SectionName";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.AllowEdit = false;
            gridColumn1.OptionsColumn.AllowFocus = false;
            gridColumn1.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            gridColumn1.OptionsColumn.AllowSize = false;
            gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            gridColumn1.OptionsColumn.ReadOnly = true;
            gridColumn1.OptionsColumn.TabStop = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 3;
            gridColumn1.Width = 110;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Roll";
            gridColumn2.FieldName = "RollOld";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.AllowFocus = false;
            gridColumn2.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            gridColumn2.OptionsColumn.AllowMove = false;
            gridColumn2.OptionsColumn.AllowSize = false;
            gridColumn2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            gridColumn2.OptionsColumn.ReadOnly = true;
            gridColumn2.OptionsColumn.TabStop = false;
            gridColumn2.OptionsFilter.AllowAutoFilter = false;
            gridColumn2.OptionsFilter.AllowFilter = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 4;
            gridColumn2.Width = 71;
            // 
            // gColSection
            // 
            gColSection.AppearanceCell.Options.UseTextOptions = true;
            gColSection.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gColSection.AppearanceHeader.Options.UseTextOptions = true;
            gColSection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gColSection.Caption = "New Section";
            gColSection.ColumnEdit = repoItemLookUpSection;
            gColSection.FieldName = "SectionId";
            gColSection.Name = "gColSection";
            gColSection.Visible = true;
            gColSection.VisibleIndex = 5;
            gColSection.Width = 114;
            // 
            // repoItemLookUpSection
            // 
            repoItemLookUpSection.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            repoItemLookUpSection.Appearance.Options.UseFont = true;
            repoItemLookUpSection.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 9.75F);
            repoItemLookUpSection.AppearanceDropDown.Options.UseFont = true;
            repoItemLookUpSection.AutoHeight = false;
            repoItemLookUpSection.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repoItemLookUpSection.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name") });
            repoItemLookUpSection.DisplayMember = "Name";
            repoItemLookUpSection.Name = "repoItemLookUpSection";
            repoItemLookUpSection.NullText = "";
            repoItemLookUpSection.ShowFooter = false;
            repoItemLookUpSection.ShowHeader = false;
            repoItemLookUpSection.ShowPopupShadow = false;
            repoItemLookUpSection.ValueMember = "SectionId";
            // 
            // gColRoll
            // 
            gColRoll.AppearanceCell.Options.UseTextOptions = true;
            gColRoll.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gColRoll.AppearanceHeader.Options.UseTextOptions = true;
            gColRoll.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gColRoll.Caption = "New Roll";
            gColRoll.ColumnEdit = repoRollItemTextEdit;
            gColRoll.FieldName = "Roll";
            gColRoll.Name = "gColRoll";
            gColRoll.Visible = true;
            gColRoll.VisibleIndex = 6;
            gColRoll.Width = 76;
            // 
            // repoRollItemTextEdit
            // 
            repoRollItemTextEdit.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            repoRollItemTextEdit.Appearance.Options.UseFont = true;
            repoRollItemTextEdit.AutoHeight = false;
            repoRollItemTextEdit.Mask.EditMask = "f0";
            repoRollItemTextEdit.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            repoRollItemTextEdit.Mask.UseMaskAsDisplayFormat = true;
            repoRollItemTextEdit.Name = "repoRollItemTextEdit";
            // 
            // btnChangeNow
            // 
            btnChangeNow.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnChangeNow.Appearance.Options.UseFont = true;
            btnChangeNow.Location = new System.Drawing.Point(635, 495);
            btnChangeNow.Name = "btnChangeNow";
            btnChangeNow.Size = new System.Drawing.Size(112, 23);
            btnChangeNow.TabIndex = 5679;
            btnChangeNow.Text = "Update";
            btnChangeNow.Click += btnChangeNow_Click;
            // 
            // pnlCenter
            // 
            pnlCenter.Controls.Add(lblCaption);
            pnlCenter.Controls.Add(labelControl9);
            pnlCenter.Controls.Add(labelControl8);
            pnlCenter.Controls.Add(btnChangeNow);
            pnlCenter.Controls.Add(grdCtrlSectionChangerList);
            pnlCenter.Controls.Add(panelControl1);
            pnlCenter.Location = new System.Drawing.Point(12, 12);
            pnlCenter.Name = "pnlCenter";
            pnlCenter.Size = new System.Drawing.Size(763, 533);
            pnlCenter.TabIndex = 5680;
            // 
            // lblCaption
            // 
            lblCaption.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblCaption.Appearance.Options.UseFont = true;
            lblCaption.Appearance.Options.UseTextOptions = true;
            lblCaption.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            lblCaption.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            lblCaption.Dock = System.Windows.Forms.DockStyle.Top;
            lblCaption.Location = new System.Drawing.Point(2, 2);
            lblCaption.Name = "lblCaption";
            lblCaption.Size = new System.Drawing.Size(759, 37);
            lblCaption.TabIndex = 5686;
            lblCaption.Text = "Section Changer";
            // 
            // labelControl9
            // 
            labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl9.Appearance.Options.UseFont = true;
            labelControl9.Location = new System.Drawing.Point(419, 5);
            labelControl9.Name = "labelControl9";
            labelControl9.Size = new System.Drawing.Size(15, 16);
            labelControl9.TabIndex = 5685;
            labelControl9.Text = "To";
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            labelControl8.Appearance.Options.UseFont = true;
            labelControl8.Location = new System.Drawing.Point(26, 5);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(30, 16);
            labelControl8.TabIndex = 5684;
            labelControl8.Text = "From";
            // 
            // XtraFrmSectionChanger
            // 
            Appearance.BackColor = System.Drawing.Color.Gray;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(787, 557);
            Controls.Add(pnlCenter);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "XtraFrmSectionChanger";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Section Changer";
            ((System.ComponentModel.ISupportInitialize)lupGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)lupClass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdCtrlSectionChangerList).EndInit();
            ((System.ComponentModel.ISupportInitialize)grdViewSectionChangerList).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoItemLookUpSection).EndInit();
            ((System.ComponentModel.ISupportInitialize)repoRollItemTextEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlCenter).EndInit();
            pnlCenter.ResumeLayout(false);
            pnlCenter.PerformLayout();
            ResumeLayout(false);
        }
        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit lupGroup;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdCtrlSectionChangerList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewSectionChangerList;
        private DevExpress.XtraGrid.Columns.GridColumn gColStudId;
        private DevExpress.XtraGrid.Columns.GridColumn gColStudName;
        private DevExpress.XtraGrid.Columns.GridColumn gColSection;
        private DevExpress.XtraGrid.Columns.GridColumn gColRoll;
        private DevExpress.XtraEditors.SimpleButton btnChangeNow;
        private DevExpress.XtraEditors.SimpleButton btnLoad;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit lupClass;
        private DevExpress.XtraEditors.PanelControl pnlCenter;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl lblCaption;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repoItemLookUpSection;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoRollItemTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
