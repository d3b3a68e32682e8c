/*
 * Edu exam type as an id and name pair.
 */
namespace School.Models.Edu
{
    public class ExamTypeModel
    {
        public int ExamTypeId { get; set; }
        public string Name { get; set; }
    }
}
