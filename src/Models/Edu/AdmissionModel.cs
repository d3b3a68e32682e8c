namespace School.Models.Edu
{
    /// <summary>
    /// A student's placement in one session: class, group, section, roll and optional subject.
    /// </summary>
    public class AdmissionModel
    {
        public int SessionId { get; set; }
        public int StudentId { get; set; }
        public int ClassId { get; set; }
        public int GroupId { get; set; }
        public int SectionId { get; set; }
        public int Roll { get; set; }
        public int Waiver { get; set; }
        public int OptionalSubjectId { get; set; }
    }
}
