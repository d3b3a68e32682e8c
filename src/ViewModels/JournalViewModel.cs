/*
 * One journal line: ledger and subledger ids with names, and separate Debit, Credit and Amount
 * decimals; nothing here ties Amount to the other two.
 */
namespace School.ViewModels
{
    public class JournalViewModel
    {
        public int LedgerId { get; set; }
        public string LedgerName { get; set; }
        public int SubledgerId { get; set; }
        public string SubledgerName { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public decimal Amount { get; set; }
    }
}
