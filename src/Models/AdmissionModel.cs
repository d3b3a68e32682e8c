namespace School.Models
{
    /// <summary>
    /// A student's admission in one session; Waiver 1 means the student pays waived fees.
    /// </summary>
    public class AdmissionModel
    {
        public int SessionId { get; set; }
        public int StudId { get; set; }
        public int ClassId { get; set; }
        public int GroupId { get; set; }
        public int SectionId { get; set; }
        public int Roll { get; set; }
        public int Waiver { get; set; }
        public int AdditionalSubjectId { get; set; }
    }
}
