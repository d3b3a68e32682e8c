/*
 * Pairs one transaction header with its list of detail lines so both travel as a single object.
 */
using School.Models.Acc;
using System.Collections.Generic;
using School.Models;

namespace School.ViewModels.Acc
{
    public class TransactionViewModel
    {
        public TransactionModel Trans { get; set; }
        public List<TransactionLineModel> TransDetails { get; set; }
    }
}
