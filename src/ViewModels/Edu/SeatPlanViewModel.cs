/*
 * A bench holds two seats, each a label plus a SeatPlanViewModel with seat number, student, roll,
 * gender id and payment status.
 */
namespace School.ViewModels.Edu
{
    public class BenchViewModel
    {
        /// <summary>
        /// Creating both detail objects here means a new bench's Line1Details and Line2Details
        /// start non-null, holding zeros and nulls until filled.
        /// </summary>
        public BenchViewModel()
        {
            Line1Details=new SeatPlanViewModel();
            Line2Details=new SeatPlanViewModel();
        }
        public string Line1 { get; set; }
        public string Line2 { get; set; }
        public SeatPlanViewModel Line1Details { get; set; }
        public SeatPlanViewModel Line2Details { get; set; }
    }

    public class SeatPlanViewModel
    {
        public int SeatNo { get; set; }
        public int StudentId { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public int Roll { get; set; }
        public int GenderId { get; set; }
        public string PaymentStatus { get; set; }
    }
}
