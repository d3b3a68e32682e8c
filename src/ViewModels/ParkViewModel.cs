/*
 * Same four fields as ParkPurchaseViewModel: park id, customer, item count, net total.
 */
namespace School.ViewModels
{
    public class ParkViewModel
    {
        public int ParkId { get; set; }
        public string CustomerName { get; set; }
        public int TotalItem { get; set; }
        public decimal NetTotal { get; set; }
    }
}
