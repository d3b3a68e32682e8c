/*
 * Edu class entry keyed by ClassId, using a bool IsActive rather than an int status.
 */
namespace School.Models.Edu
{
    public class ClassModel
    {
        public int ClassId { get; set; }
        public string Name { get; set; }
        public bool IsActive { get; set; }
    }
}
