/*
 * Carries one collection: session, class, group and student ids, payment date, user, reference and
 * remarks, the collection lines, the transactions built from them and money totals.
 */
using System;
using System.Collections.Generic;
using School.ViewModels.Acc;

namespace School.ViewModels.Edu
{
    public class CollectionViewModel
    {
        public List<CollectionLineViewModel> CollectionLines { get; set; }
        public List<TransactionViewModel> Transactions { get; set; }
        public int SessionId { get; set; }
        public int ClassId { get; set; }
        public int GroupId { get; set; }
        public int StudentId { get; set; }
        public DateTime PaymentDate { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// Total, VatRate, VatAmount and NetTotal are separately settable decimals; nothing in this
        /// class computes one from another.
        /// </summary>
        public decimal Total { get; set; }
        public decimal VatRate { get; set; }
        public decimal VatAmount { get; set; }
        public decimal NetTotal { get; set; }
        public int ReferenceId { get; set; }
        public string Remarks { get; set; }
    }
}
