/*
 * Holds a relation's numeric id and its display name.
 */
namespace School.Models.App
{
    public class RelationModel
    {
        public int RelationId { get; set; }

        public string Name { get; set; }
    }
}
