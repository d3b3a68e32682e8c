/*
 * Exam type lookup with an id, a name and an integer IsTermType flag, plus the inherited IsValid.
 */
namespace School.Models
{
    public class ExamTypeModel : ErrorModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int IsTermType { get; set; }
    }
}
