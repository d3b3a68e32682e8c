/*
 * Holds a reference entry's numeric id and its display name.
 */
namespace School.Models.App
{
    public class ReferenceModel
    {
        public int ReferenceId { get; set; }

        public string Name { get; set; }
    }
}
