/*
 * Security role as an id and name pair.
 */
namespace School.Models.Sec
{
    public class RoleModel
    {
        public int RoleId { get; set; }
        public string Name { get; set; }

    }
}
