/*
 * Item category as an id and name pair; it does not derive from ErrorModel.
 */
namespace School.Models
{
    public class CategoryModel
    {
        public int CategoryId { get; set; }
        public string CategoryName { get; set; }

    }
}
