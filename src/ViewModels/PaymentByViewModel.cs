/*
 * Plain id and name pair for a payment-by choice.
 */
namespace School.ViewModels
{
    public class PaymentByViewModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
