/*
 * Grants one role access to one menu, carrying the menu group and menu names alongside their ids.
 */
namespace School.Models
{
    public class UserRolePrivilegeModel
    {
        public int RoleId { get; set; }
        public int MenuGroupId { get; set; }
        public string MenuGroupName { get; set; }
        public int MenuId { get; set; }
        public string MenuName { get; set; }
    }
}
