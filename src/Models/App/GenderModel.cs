/*
 * Holds a gender's numeric id and its display name.
 */
namespace School.Models.App
{
    public class GenderModel
    {
        public int GenderId { get; set; }

        public string Name { get; set; }
    }
}
