/*
 * Adds the account head's name to the inherited collection type fields.
 */
using School.Models.Edu;

namespace School.ViewModels.Edu
{
    public class CollectionTypeViewModel : CollectionTypeModel
    {
        public string AccountHeadName { get; set; }
    }
}
