/*
 * Adds a status display name to the inherited section fields.
 */
using School.Models.Edu;

namespace School.ViewModels.Edu
{
    public class SectionViewModel : SectionModel
    {
        public string StatusName { get; set; }
    }
}
