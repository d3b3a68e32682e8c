/*
 * Holds a subject per class and group with its code, position and type, plus full and pass marks
 * overall and for the descriptive, objective and practical parts. SubjectTypeModel, declared
 * alongside it, pairs the SubjectTypeId with a name.
 */
using School.Utilities;

namespace School.Models.Edu
{
    public class SubjectModel
    {
        public int SubjectId { get; set; }

        public int ClassId { get; set; }

        public int GroupId { get; set; }

        public string Name { get; set; }

        public string Code { get; set; }

        public int Position { get; set; }

        public int CombinedId { get; set; }

        public int SubjectTypeId { get; set; }

        public decimal FullMarks { get; set; }

        public decimal PassMarks { get; set; }

        public decimal DescriptiveMarks { get; set; }

        public decimal ObjectiveMarks { get; set; }

        public decimal PracticalMarks { get; set; }

        public bool IsActive { get; set; }

        public decimal DescriptivePassMarks { get; set; }

        public decimal ObjectivePassMarks { get; set; }

        public decimal PracticalPassMarks { get; set; }
    }

    public class SubjectTypeModel
    {
        public int SubjectTypeId { get; set; }

        public string Name { get; set; }
    }
}
