/*
 * Holds a student id and name with an integer NoFee value.
 */
namespace School.ViewModels
{
    public class FeeControlViewModel
    {
        public int StudId { get; set; }
        public string StudName { get; set; }
        public int NoFee { get; set; }
    }
}
