/*
 * Fee payment row that joins a collection line's session, class, group, student, type and amount
 * to a payment date, time, receipt and account.
 */
using School.Models;
using System;

namespace School.Models.Edu
{
    public class FeeModel
    {
        public int CollectionLineId { get; set; }
        public int SessionId { get; set; }
        public int ClassId { get; set; }
        public int GroupId { get; set; }
        public int StudId { get; set; }
        public int CollectionTypeId { get; set; }
        public string Name { get; set; }
        public decimal Amount { get; set; }
        public DateTime ValidMonth { get; set; }
        /// <summary>
        /// PaymentDate and PaymentTime are separate DateTime values, and each is DateTime.MinValue
        /// when unset.
        /// </summary>
        public DateTime PaymentDate { get; set; }
        public DateTime PaymentTime { get; set; }
        public int UserId { get; set; }
        public int ReceiptId { get; set; }
        public int AccountId { get; set; }
    }
}
