/*
 * Small record linking an exam id and exam type id to a name.
 */
namespace School.ViewModels.Edu
{
    public class ExamMultipleViewModel
    {
        public int ExamId { get; set; }
        public int ExamTypeId { get; set; }
        public string Name { get; set; }
    }
}
