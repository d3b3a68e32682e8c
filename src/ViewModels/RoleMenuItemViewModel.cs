/*
 * A menu item row carrying its group's id, name and image with the item's id, name, namespace,
 * form and parameter.
 */
namespace School.ViewModels
{
    public class RoleMenuItemViewModel
    {
        public int MenuGroupId { get; set; }
        public string MenuGroupName { get; set; }
        public string ImageName { get; set; }
        public int MenuId { get; set; }
        public string MenuName { get; set; }

        public string Namespace { get; set; }
        public string FormName { get; set; }
        public string Parameter { get; set; }

    }
}
