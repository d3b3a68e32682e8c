/*
 * One row pairing an account name with a decimal amount.
 */
namespace School.ViewModels
{
    public class DashboardDueReceiveViewModel
    {
        public string AccountName { get; set; }
        public decimal Amount { get; set; }
    }
}
