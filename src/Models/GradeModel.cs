namespace School.Models
{
    /// <summary>
    /// One row of a grade set: the marks from Start to End give the grade letter and point.
    /// </summary>
    public class GradeModel
    {
        public decimal Start { get; set; }
        public decimal End { get; set; }
        public string Grade { get; set; }
        public decimal Point { get; set; }
        public int Fail { get; set; }
        public string Remarks { get; set; }
        public int GradeSetId { get; set; }
    }
}
