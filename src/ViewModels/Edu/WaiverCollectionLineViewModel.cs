/*
 * Extends the waiver model with the collection line's name and a waiver amount.
 */
using School.Models.Edu;

namespace School.ViewModels.Edu
{
    public class WaiverCollectionLineViewModel : WaiverModel
    {
        public string CollectionLineName { get; set; }
        public decimal WaiverAmount { get; set; }
    }
}
