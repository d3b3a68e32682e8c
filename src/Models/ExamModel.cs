namespace School.Models
{
    /// <summary>
    /// An exam of a session, of one exam type and graded by one grade set; Status 1 is active.
    /// </summary>
    public class ExamModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Alias { get; set; }
        public int ExamTypeId { get; set; }
        public int SessionId { get; set; }
        public int GradeSetId { get; set; }
        public int Status { get; set; }
    }
}
