/*
 * Shows a popup grid of students filtered by class and gender, which the caller must set before
 * showing the form because the query runs in the Load handler. Each row's Details button loads
 * that student for the current session and opens a modal details form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace School
{
	public partial class XtraFrmDashboardSchoolPopup : XtraForm
	{
		public string ClassName { get; set; }
		public string GenderName { get; set; }
		public int Total { get; set; }

		public XtraFrmDashboardSchoolPopup()
		{
			InitializeComponent();

			this.Load += new EventHandler(OnLoad);
		}

		private void OnLoad(object sender, EventArgs e)
		{
			// Total only feeds the title, e.g. "Six | Male (40)".
			this.Text = string.Format("{0} | {1} ({2})", ClassName, GenderName, Total);

			var StudentList = DbContext.Dashboard.GetStudent(ClassName, GenderName);

			grdCtrlStudent.DataSource					=		StudentList;
		}

		private void repoItemButtonDetails_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// Null when no row is focused or the row isn't a StudentViewModel, so nothing opens.
			var student = grdViewStudent.GetFocusedRow() as ViewModels.StudentViewModel;

			if (student == null) return;

			var studDetails = DbContext.Student.GetSingleStudent(Settings.SessionId, student.StudId);

			Views.Edu.XtraFrmStudentDetails openStudentDetails	= new Views.Edu.XtraFrmStudentDetails();

			openStudentDetails.Student				= studDetails;
			// ShowDialog blocks until the details form closes, so Dispose runs only afterwards.
			openStudentDetails.ShowDialog();
			openStudentDetails.Dispose();
		}
	}
}
