/*
 * One row of a grading scale: a Min to Max band mapped to a letter grade, a point, a fail flag,
 * remarks and a serial.
 */
namespace School.Models.Edu
{
    public class GradeLineModel
    {
        public int GradeId { get; set; }
        public decimal Min { get; set; }
        public decimal Max { get; set; }
        public string LetterGrade { get; set; }
        public decimal Point { get; set; }
        public bool IsFailed { get; set; }
        public string Remarks { get; set; }
        public int Serial { get; set; }
    }
}
