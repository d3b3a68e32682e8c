namespace School.Models
{
    /// <summary>
    /// A post within a department; Teaching 1 marks a teaching post.
    /// </summary>
    public class DesignationModel
    {
        public int Id { get; set; }
        public int DepartmentId { get; set; }
        public string Name { get; set; }
        public int Teaching { get; set; }
    }
}
