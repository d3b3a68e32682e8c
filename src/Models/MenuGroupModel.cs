/*
 * Menu group as an id and name pair.
 */
namespace School.Models
{
    public class MenuGroupModel
    {
        public int MenuGroupId { get; set; }
        public string MenuGroupName { get; set; }
    }
}
