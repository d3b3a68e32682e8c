/*
 * Bill header holding the date, type, account, discount and tax settings with their amounts,
 * totals, cash received, change and due.
 */
using System;

namespace School.Models
{
    public class BillModel
    {
        public int TransId { get; set; }
        public DateTime BillDate { get; set; }
        public int BillType { get; set; }
        public int AccountId { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// Each rate and its amount are stored separately, and nothing here derives one from the
        /// other.
        /// </summary>
        public decimal Discount { get; set; }
        public decimal DiscountAmount { get; set; }
        public decimal Tax { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal AmountTotal { get; set; }
        public decimal AmountPayable { get; set; }
        public decimal Cash { get; set; }
        public decimal Change { get; set; }
        public decimal Due { get; set; }

    }
}
