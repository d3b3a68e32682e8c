/*
 * Student status as an id and name pair.
 */
namespace School.Models
{
    public class StudentStatusModel
    {
        public int Id { get; set; }
        public string Name { get; set; }

    }
}
