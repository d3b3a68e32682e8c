/*
 * One row pairing a voucher date and account name with a decimal amount.
 */
using System;

namespace School.ViewModels
{
    public class DashboardTransactionViewModel
    {
        public DateTime VoucherDate { get; set; }
        public string AccountName { get; set; }
        public decimal Amount { get; set; }
    }
}
