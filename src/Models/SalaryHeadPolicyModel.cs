/*
 * Pairs a salary head id with a decimal percent.
 */
namespace School.Models
{
    public class SalaryHeadPolicyModel
    {
        public int SalaryHeadId { get; set; }
        public decimal Percent { get; set; }
    }
}
