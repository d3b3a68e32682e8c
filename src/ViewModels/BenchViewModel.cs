/*
 * Pairs two text lines with one seat-plan entry each.
 */
namespace School.ViewModels
{
    public class BenchViewModel
    {
        /// <summary>
        /// Both detail objects are created up front, so callers can set their fields without null
        /// checks.
        /// </summary>
        public BenchViewModel()
        {
            Line1Details = new SeatPlanViewModel();
            Line2Details = new SeatPlanViewModel();
        }
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public SeatPlanViewModel Line1Details { get; set; }
        public SeatPlanViewModel Line2Details { get; set; }
    }
}
