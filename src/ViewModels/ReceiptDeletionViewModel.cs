/*
 * Summarises one receipt: its id, payment date and decimal total.
 */
using System;

namespace School.ViewModels
{
    public class ReceiptDeletionViewModel
    {
        public int ReceiptId { get; set; }
        public DateTime PaymentDate { get; set; }
        public decimal Total { get; set; }
    }
}
