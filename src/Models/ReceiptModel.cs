/*
 * Receipt data combining student, session, class, group and section details with the payment date,
 * totals, VAT, amount in words, user and contact numbers.
 */
using System;
using System.Collections.Generic;

namespace School.Models
{
   public class ReceiptModel
    {
        public int ReceiptId { get; set; }
        public string SessionName { get; set; }
        public int StudId { get; set; }
        public string StudName { get; set; }
        public string ClassName { get; set; }
        public string GroupName { get; set; }
        public string SectionName { get; set; }
        public int Roll { get; set; }
        public DateTime PaymentDate { get; set; }
        public decimal Total { get; set; }
        /// <summary>
        /// VatAmount and NetTotal are stored values; nothing here computes them from Total and
        /// VatRate.
        /// </summary>
        public decimal VatRate { get; set; }
        public decimal VatAmount { get; set; }
        public decimal NetTotal { get; set; }
        public string InWord { get; set; }
        public string Username { get; set; }
        /// <summary>
        /// Stays null until assigned, because nothing here creates the list.
        /// </summary>
        public List<ReceiptAccountModel> Accounts { get; set; }
        public string Mobile
        {
            get; set;
        }
        public string FatherMobile
        {
            get; set;
        }
        public string MotherMobile
        {
            get; set;
        }
        public string GuardianMobile
        {
            get; set;
        }
    }
}
