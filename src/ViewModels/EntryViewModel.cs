/*
 * Adds ledger and subledger names, a lubricant label and a memo number to the entry model.
 */
using School.Models;

namespace School.ViewModels
{
    public class EntryViewModel : EntryModel
    {
        public string LedgerName { get; set; }
        public string SubledgerName { get; set; }
        public string Lubricant { get; set; }
        public string MemoNo { get; set; }
    }
}
