/*
 * Menu entry naming a form, its parameter, namespace, group and position.
 */
namespace School.Models
{
    public class MenuItemModel
    {
        public int MenuId { get; set; }
        public string MenuName { get; set; }
        public string FormName { get; set; }

        public string Parameter { get; set; }
        public string Namespace { get; set; }
        /// <summary>
        /// Typed as object, so it can hold any value, unlike the int MenuGroupId in
        /// UserRolePrivilegeModel.
        /// </summary>
        public object MenuGroupId { get; set; }
        public string MenuGroupName { get; set; }
        public int MenuPosition { get; set; }
        
    }
}
