/*
 * Describes one past payment by date, payer name, amount, receipt id and user name, with
 * PaymentTime held as separate text.
 */
using System;

namespace School.ViewModels.Edu
{
    public class CollectionHistoryViewModel
    {
        public DateTime PaymentDate { get; set; }
        public string Name { get; set; }
        public decimal Amount { get; set; }
        public string PaymentTime { get; set; }
        public long ReceiptId { get; set; }
        public string Username { get; set; }
    }
}
