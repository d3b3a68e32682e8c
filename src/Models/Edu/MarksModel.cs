/*
 * Holds one student's marks for one subject in one exam, keyed by class, group and section. The
 * marks are split into descriptive, objective and practical parts, with an IsInput flag beside
 * them.
 */
namespace School.Models.Edu
{
    public class MarksModel
    {
        public long Id { get; set; }

        public int ClassId { get; set; }

        public int GroupId { get; set; }

        public int SectionId { get; set; }

        public int StudentId { get; set; }

        public int ExamId { get; set; }

        public int SubjectId { get; set; }

        public decimal DescriptiveMarks { get; set; }

        public decimal ObjectiveMarks { get; set; }

        public decimal PracticalMarks { get; set; }

        public bool IsInput { get; set; }
    }
}
