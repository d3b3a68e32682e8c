/*
 * Extends SectionModel with status, class and department names as text.
 */
using School.Models;

namespace School.ViewModels
{
    public class SectionViewModel : SectionModel
    {
        public string StatusName { get; set; }
        public string ClassName { get; set; }
        public string DepartmentName { get; set; }
    }
}
