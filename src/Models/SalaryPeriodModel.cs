/*
 * Salary period that names its year and month as strings, with integer From and To values, a
 * processed flag, a payment date and a payment type.
 */
using System;

namespace School.Models
{
    public class SalaryPeriodModel
    {
        public int PeriodId { get; set; }
        public string PeriodName { get; set; }
        public string PeriodYear { get; set; }
        public string PeriodMonth { get; set; }
        public int From { get; set; }
        public int To { get; set; }
        public int IsProcessed { get; set; }
        public DateTime PaymentDate { get; set; }
        public int PaymentType { get; set; }
    }
}
