/*
 * Summary of a parked purchase: park id, customer name, item count and net total.
 */
namespace School.ViewModels
{
    public class ParkPurchaseViewModel
    {
        public int ParkId { get; set; }
        public string CustomerName { get; set; }
        public int TotalItem { get; set; }
        public decimal NetTotal { get; set; }
    }
}
