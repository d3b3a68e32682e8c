/*
 * Adds a salary type name and a decimal amount to salary head fields.
 */
using School.Models;

namespace School.ViewModels
{
    public class SalaryHeadViewModel:SalaryHeadModel
    {
        public string SalaryTypeName { get; set; }
        public decimal Amount { get; set; }
    }
}
