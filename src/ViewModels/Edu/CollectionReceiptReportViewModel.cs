/*
 * Gathers what a collection receipt shows: student, session, class, group, section and roll,
 * payment date, receipt lines, total, amount in words and receiver.
 */
using System;
using System.Collections.Generic;
using School.Models.Edu;

namespace School.ViewModels.Edu
{
    public class CollectionReceiptReportViewModel
    {
        public int StudentId { get; set; }
        public string Name { get; set; }
        public string SessionName { get; set; }
        public string ClassName { get; set; }
        public string GroupName { get; set; }
        public string SectionName { get; set; }
        public int Roll { get; set; }
        public DateTime PaymentDate { get; set; }
        /// <summary>
        /// ReceiptId is a string here, unlike the long ReceiptId in CollectionHistoryViewModel.
        /// </summary>
        public string ReceiptId { get; set; }
        public List<ReceiptCollectionLineModel> CollectionLines  { get; set; }
        public decimal Total { get; set; }
        public string InWord { get; set; }
        public string ReceivedBy { get; set; }
    }
}
