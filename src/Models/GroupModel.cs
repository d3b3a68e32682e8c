/*
 * Group lookup entry with an id, a name and an integer status, plus the inherited IsValid.
 */
namespace School.Models
{
    public class GroupModel : ErrorModel
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public int Status { get; set; }
    }
}
