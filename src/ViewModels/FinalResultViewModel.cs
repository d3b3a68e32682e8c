/*
 * One student's overall result: total, obtained and highest marks, GPA, letter grade and its
 * point, merit text and position, credits, roll and remarks.
 */
namespace School.ViewModels
{
    public class FinalResultViewModel
    {
        public int StudId { get; set; }
        public decimal TotalMarks { get; set; }
        public decimal ObtainedMarks { get; set; }
        public decimal HighestMarks { get; set; }
        /// <summary>
        /// Gpa and LetterGradePoint are decimal, so fractional points fit.
        /// </summary>
        public decimal Gpa { get; set; }
        public string LetterGrade { get; set; }
        public decimal LetterGradePoint { get; set; }
        public string Merit { get; set; }
        public string Remarks { get; set; }
        public bool OverallFail { get; set; }
        public int MeritPos { get; set; }
        public decimal Credits { get; set; }
        public int Roll { get; set; }
    }
}
