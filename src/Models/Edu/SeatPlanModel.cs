/*
 * Holds a seat plan's id and name together with the exam type, exam, class and group it covers,
 * each as an id paired with its display name.
 */
namespace School.Models.Edu
{
    public class SeatPlanModel
    {
        public int SeatPlanId { get; set; }

        public string Name { get; set; }

        public int ExamTypeId { get; set; }

        public string ExamTypeName { get; set; }

        public int ExamId { get; set; }

        public string ExamName { get; set; }

        public int ClassId { get; set; }

        public string ClassName { get; set; }

        public int GroupId { get; set; }

        public string GroupName { get; set; }
    }
}
