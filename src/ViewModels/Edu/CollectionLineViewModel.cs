/*
 * Extends the collection line model with its type name and an account head id.
 */
using School.Models.Edu;

namespace School.ViewModels.Edu
{
    public class CollectionLineViewModel : CollectionLineModel
    {
        public string CollectionTypeName { get; set; }
        public int AccountHeadId { get; set; }
    }
}
