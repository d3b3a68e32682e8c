/*
 * One bill line: date, ledger and subledger ids with their names, a dispenser name, a lubricant,
 * quantity, price, amount and issuer.
 */
using System;

namespace School.ViewModels
{
    public class DueBillViewModel
    {
        public int UniqueId { get; set; }
        public DateTime BillDate { get; set; }
        public int LedgerId { get; set; }
        public int SubledgerId { get; set; }
        public string LedgerName { get; set; }
        public string SubledgerName { get; set; }
        public string DispenserName { get; set; }
        public string Lubricant { get; set; }
        /// <summary>
        /// Qty, Price and Amount are all decimal, and nothing here keeps Amount equal to Qty times
        /// Price.
        /// </summary>
        public decimal Qty { get; set; }
        public decimal Price { get; set; }
        public decimal Amount { get; set; }
        public string IssuedBy { get; set; }
    }
}
