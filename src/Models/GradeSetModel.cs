/*
 * Grade set entry holding an id and a name.
 */
namespace School.Models
{
    public class GradeSetModel
    {
        public int Id { get; set; }
        public string Name { get; set; }

    }
}
