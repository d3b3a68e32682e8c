/*
 * Groups ledger and subledger names, a total Amount and a Narration with a list of
 * DueBillViewModel rows and the UniquesId integer list.
 */
using System.Collections.Generic;

namespace School.ViewModels
{
    public class DueBillTransViewModel
    {
        public string LedgerName { get; set; }
        public string SubledgerName { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Neither list is created here, so both stay null until assigned.
        /// </summary>
        public List<int> UniquesId { get; set; }
        public List<DueBillViewModel> DueBills { get; set; }
        public string Narration { get; set; }
    }
}
