/*
 * Obtained marks of one student in one subject part of an exam, within a session, class and group.
 */
namespace School.Models
{
    public class MarksModel
    {
        public int SessionId { get; set; }
        public int ExamId { get; set; }
        public int StudId { get; set; }
        public int SubjectId { get; set; }
        public int ExamPartId { get; set; }
        public decimal ObtainedMarks { get; set; }

        public int ClassId { get; set; }
        public int GroupId { get; set; }

    }
}
