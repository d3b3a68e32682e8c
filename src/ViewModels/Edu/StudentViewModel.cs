namespace School.ViewModels.Edu
{
    /// <summary>
    /// A student's admission row for moving to another section: the current section and roll
    /// (SectionName, RollOld) beside the new SectionId and Roll.
    /// </summary>
    public class StudentViewModel
    {
        public int StudentId { get; set; }
        public string Name { get; set; }
        public int SessionId { get; set; }
        public int ClassId { get; set; }
        public int GroupId { get; set; }
        public string SectionName { get; set; }
        public int RollOld { get; set; }
        public int SectionId { get; set; }
        public int Roll { get; set; }
    }
}
