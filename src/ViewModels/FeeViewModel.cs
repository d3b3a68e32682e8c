/*
 * Extends FeeModel with an account id, a payment type name and MonthDuration.
 */
using School.Models;

namespace School.ViewModels
{
    public class FeeViewModel : FeeModel
    {
        public int AccountId { get; set; }
        public string PaymentTypeName { get; set; }
        public int MonthDuration { get; set; }
    }
}
