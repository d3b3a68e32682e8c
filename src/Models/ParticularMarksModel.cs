namespace School.Models
{
    /// <summary>
    /// Full and pass marks of one exam particular for a group and subject; Status 1 is active.
    /// </summary>
    public class ParticularMarksModel
    {
        public int Id { get; set; }
        public int GroupId { get; set; }
        public int SubjectId { get; set; }
        public string Name { get; set; }
        public int Status { get; set; }
        public decimal Marks { get; set; }
        public decimal PassMarks { get; set; }
    }
}
