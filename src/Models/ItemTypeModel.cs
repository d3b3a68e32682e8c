/*
 * Item type as an id and name pair.
 */
namespace School.Models
{
    public class ItemTypeModel
    {
        public int ItemTypeId { get; set; }
        public string ItemTypeName { get; set; }

    }
}
