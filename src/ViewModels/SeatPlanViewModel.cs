/*
 * One seat: its number, the student's id, names, roll and gender id, and PaymentStatus held as
 * text.
 */
namespace School.ViewModels
{
    public class SeatPlanViewModel
    {
        public int SeatNo { get; set; }
        public int StudId { get; set; }
        public string StudName { get; set; }
        public string DisplayName { get; set; }
        public int Roll { get; set; }
        public int GenderId { get; set; }
        public string PaymentStatus { get; set; }
    }
}
