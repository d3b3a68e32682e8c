/*
 * Three integer counts: total students, present and absent.
 */
namespace School.ViewModels
{
    public class DashboardStudentViewModel
    {
        public int TotalStudent { get; set; }
        public int TotalPresent { get; set; }
        public int TotalAbsent { get; set; }
    }
}
