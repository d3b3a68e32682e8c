/*
 * One count row: a Total for a class name and gender name.
 */
namespace School.ViewModels
{
    public class DashboardClassWiseStudentViewModel
    {
        public string ClassName { get; set; }
        public string GenderName { get; set; }
        public int Total { get; set; }
    }
}
