/*
 * Lets a user pick a class and group, load that group's students into a grid, choose a new section
 * and roll for checked rows, and save them. Load fills the class lookup and picks its first class,
 * which fires the class-change handler and fills the group lookup. The Load button binds the
 * section choices and the student rows, and Update sends the checked rows' view models to
 * Student.SaveSectionChanger.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using School.DbContext.Edu;
using School.Utilities;
using School.ViewModels.Edu;

#endregion

namespace School.Views.Edu
{
	[FormInfo(DisplayName = "V4 - Section Changer", Assignable = true)]
	public partial class XtraFrmSectionChanger : XtraForm
	{
		public XtraFrmSectionChanger()
		{
			InitializeComponent();
			pnlCenter.MakeCenterToForm(this);

			// Each class change reloads the groups, so the group lookup always matches the
			// selected class.
			lupClass.EditValueChanged += OnClassEditValueChanged;
			Load += OnLoad;
		}

		private void OnLoad(object sender, EventArgs e)
		{
			lblCaption.Text = Text;
			LoadClass();
		}

		private void OnClassEditValueChanged(object sender, EventArgs e)
		{
			LoadGroup();
		}

		private void LoadClass()
		{
			var dataSource = Class.Get();
			lupClass.Bind(dataSource, "Name", "ClassId", true);
			lupClass.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			// With no classes, EditValue stays unset and no group load happens.
			if (dataSource.Any())
				lupClass.EditValue = dataSource.First().ClassId;
		}

		private void LoadGroup()
		{
			var classId = lupClass.EditValue.ToInt32();
			var dataSource = Group.Get(classId);
			lupGroup.Bind(dataSource, "Name", "GroupId", true);
			lupGroup.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			if (dataSource.Any())
				lupGroup.EditValue = dataSource.First().GroupId;
		}

		private void btnLoad_Click(object sender, EventArgs e)
		{
			var classId = lupClass.EditValue.ToInt32();
			var groupId = lupGroup.EditValue.ToInt32();
			var sectionList = Section.Get(classId, groupId);
			// The New Section column shows names by matching each row's SectionId against this
			// list.
			repoItemLookUpSection.DataSource = sectionList;
			var studentList = Student.GetListSectionChanger(Settings.SessionId, classId, groupId);
			grdCtrlSectionChangerList.DataSource = studentList;
		}

		private void btnChangeNow_Click(object sender, EventArgs e)
		{
			if (grdViewSectionChangerList.RowCount == 0)
			{
				MsgBox.Warning("Student not loaded! Please load first");
				return;
			}
			// The grid uses checkbox row selection, so this returns the checked row indices.
			var selectedRows = grdViewSectionChangerList.GetSelectedRows();
			if (selectedRows.Length == 0)
			{
				MsgBox.Warning("Student not selected");
				return;
			}
			var studentList = new List<StudentViewModel>();
			foreach (var index in selectedRows)
			{
				// Rows that are not StudentViewModel are skipped. Values edited in the grid are
				// saved through the collected objects.
				if (!(grdViewSectionChangerList.GetRow(index) is StudentViewModel viewModel))
					continue;
				studentList.Add(viewModel);
			}

			if (Student.SaveSectionChanger(studentList))
				MsgBox.Info("Section changed successfully.");
			else
				MsgBox.Error();
		}
	}
}
