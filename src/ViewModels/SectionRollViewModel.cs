/*
 * A section id and name with a nullable Roll, so a section can appear without one.
 */
namespace School.ViewModels
{
    public class SectionRollViewModel
    {
        public int SectionId { get; set; }
        public string SectionName { get; set; }
        public int? Roll { get; set; }
    }
}
