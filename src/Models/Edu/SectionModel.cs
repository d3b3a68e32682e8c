/*
 * Holds a section's id and name, the class and group it belongs to, and an active flag.
 */
namespace School.Models.Edu
{
    public class SectionModel
    {
        public int SectionId { get; set; }

        public string Name { get; set; }

        public int ClassId { get; set; }

        public int GroupId { get; set; }

        public bool IsActive { get; set; }
    }
}
