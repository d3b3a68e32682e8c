/*
 * Relationship lookup entry with an id and a name, inheriting IsValid from ErrorModel.
 */
namespace School.Models
{
    public class RelationshipModel : ErrorModel
    {
        public int Id { get; set; }
        public string Name { get; set; }

    }
}
