/*
 * Adds a decimal amount and a period description to salary period fields.
 */
using School.Models;

namespace School.ViewModels
{
    public class SalaryPeriodViewModel:SalaryPeriodModel
    {
        public decimal Amount { get; set; }
        public string PeriodDescription { get; set; }
    }
}
