/*
 * Adds a text Duration to the inherited financial year fields.
 */
using School.Models;

namespace School.ViewModels
{
    public class FinancialYearViewModel:FinancialYearModel
    {
        public string Duration { get; set; }
    }
}
