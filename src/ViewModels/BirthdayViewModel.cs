/*
 * Holds a student's id, name, class, group and section names, roll, and the integer Nth.
 */
namespace School.ViewModels
{
    public class BirthdayViewModel
    {
        public int StudId { get; set; }
        public string StudName { get; set; }
        public string ClassName { get; set; }
        public string GroupName { get; set; }
        public string SectionName { get; set; }
        public int Roll { get; set; }
        public int Nth { get; set; }
    }
}
