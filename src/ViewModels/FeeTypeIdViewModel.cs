/*
 * Pairs an id and fee name with FeeTypeIds, held as one string.
 */
namespace School.ViewModels
{
    public class FeeTypeIdViewModel
    {
        public int Id { get; set; }
        public string FeeName { get; set; }
        public string FeeTypeIds { get; set; }
    }
}
