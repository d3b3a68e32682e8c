/*
 * Carries the header of an accounting voucher: type, number, date, ledger, amount, payment
 * details, narration and user.
 */
using System;

namespace School.Models.Acc
{
    public class TransactionModel
    {
        public int TransId { get; set; }
        public int VoucherType { get; set; }
        public int VoucherNo { get; set; }
        public DateTime VoucherDate { get; set; }
        public int LedgerId { get; set; }
        public decimal Amount { get; set; }
        public int PaymentBy { get; set; }
        public string ChequeNo { get; set; }
        /// <summary>
        /// Nullable, so a voucher with no cheque can leave it null, unlike VoucherDate, which
        /// defaults to DateTime.MinValue when unset.
        /// </summary>
        public DateTime? ChqueDate { get; set; }
        public string AccountNo { get; set; }
        public string TrxId { get; set; }
        public string Narration { get; set; }
        public int UserId { get; set; }
        public long RceiptId { get; set; }
        public int RefId { get; set; }
    }
}
