/*
 * Joins a menu entry's id, name, form name, namespace, parameter and image with the menu group it
 * belongs to.
 */
namespace School.ViewModels
{
    public class MenuGroupViewModel
    {
        public int MenuId { get; set; }
        public string MenuName { get; set; }
        public string FormName { get; set; }
        public string Namespace { get; set; }
        public string Parameter { get; set; }
        public string ImageName { get; set; }
        public int MenuGroupId { get; set; }
        public string MenuGroupName { get; set; }
    }
}
