/*
 * One row pairing a payment date and fee type name with a decimal amount.
 */
using System;

namespace School.ViewModels
{
    public class DashboardCollectionViewModel
    {
        public DateTime PaymentDate { get; set; }
        public string FeeTypeName { get; set; }
        public decimal Amount { get; set; }
    }
}
