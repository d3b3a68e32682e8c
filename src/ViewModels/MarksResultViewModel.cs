/*
 * One student's marks for one part of one subject: full, pass and given marks, IsOptional and Tag
 * as integers, and ObtainedMarks.
 */
namespace School.ViewModels
{
    public class MarksResultViewModel
    {
        public int StudId { get; set; }
        public int SubjectId { get; set; }
        public string SubjectName { get; set; }
        public int IsOptional { get; set; }
        public int FullMarks { get; set; }
        public int ExamPartId { get; set; }
        public string ExamPartName { get; set; }
        public int Marks { get; set; }
        public int PassMarks { get; set; }
        /// <summary>
        /// ObtainedMarks is decimal while Marks, FullMarks and PassMarks are integers.
        /// </summary>
        public decimal ObtainedMarks { get; set; }
        public int Tag { get; set; }
    }
}
