/*
 * Edu group entry with a name, tied to a class through ClassId.
 */
namespace School.Models.Edu
{
    public class GroupModel
    {
        public int GroupId { get; set; }
        public string Name { get; set; }
        public int ClassId { get; set; }
    }
}
