/*
 * Adds the salary head's name to the inherited salary head policy fields.
 */
using School.Models;

namespace School.ViewModels
{
    public class SalaryHeadPolicyViewModel:SalaryHeadPolicyModel
    {
        public string SalaryHeadName { get; set; }
    }
}
