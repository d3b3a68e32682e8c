/*
 * Two integer totals, one for staff and one for teachers.
 */
namespace School.ViewModels
{
    public class DashboardEmployeeViewModel
    {
        public int TotalStaff { get; set; }
        public int TotalTeacher { get; set; }
    }
}
