/*
 * One period: time and subject as text, and an employee id and name.
 */
namespace School.ViewModels
{
    public class RoutinePeriodViewModel
    {
        public string Time { get; set; }
        public string Subject { get; set; }
        public int EmpId { get; set; }
        public string EmpName { get; set; }
    }
}
