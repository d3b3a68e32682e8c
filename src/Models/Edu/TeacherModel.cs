/*
 * Holds a teacher's id, name, title and two boolean flags, IsHigh and IsActive.
 */
namespace School.Models.Edu
{
    public class TeacherModel
    {
        public int TeacherId { get; set; }

        public string Name { get; set; }

        public string Title { get; set; }

        public bool IsHigh { get; set; }

        public bool IsActive { get; set; }
    }
}
