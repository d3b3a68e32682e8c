/*
 * Extends marks with roll, subject type id, and full and pass marks for the whole subject and for
 * its descriptive, objective and practical parts.
 */
using School.Models.Edu;

namespace School.ViewModels.Edu
{
    public class PublishMarksViewModel : MarksModel
    {
        public int Roll { get; set; }
        public int SubjectTypeId { get; set; }
        public decimal FullMarks { get; set; }
        public decimal PassMarks { get; set; }
        public decimal DescriptiveFullMarks { get; set; }
        public decimal DescriptivePassMarks { get; set; }
        public decimal ObjectiveFullMarks { get; set; }
        public decimal ObjectivePassMarks { get; set; }
        public decimal PracticalFullMarks { get; set; }
        public decimal PracticalPassMarks { get; set; }
    }
}
