/*
 * A decimal Amount tied to one student, fee and session, with the student's name, class id and
 * department id.
 */
namespace School.ViewModels
{
    public class WaiverCurrentViewModel
    {
        public int StudId { get; set; }
        public string StudName { get; set; }
        public int ClassId { get; set; }
        public int DepartmentId { get; set; }
        public int FeeId { get; set; }
        public decimal Amount { get; set; }
        public int SessionId { get; set; }
    }
}
