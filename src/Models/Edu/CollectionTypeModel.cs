/*
 * Collection type with a name and the account head id it maps to.
 */
namespace School.Models.Edu
{
    public class CollectionTypeModel
    {
        public int CollectionTypeId { get; set; }
        public string Name { get; set; }
        public int AccountHeadId { get; set; }
    }
}
