namespace School.Models
{
    /// <summary>
    /// A section of a class and group, with its seat limit; Status 1 is active.
    /// </summary>
    public class SectionModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int Status { get; set; }
        public int ClassId { get; set; }
        public int GroupId { get; set; }
        public int SeatLimit { get; set; }
    }
}
