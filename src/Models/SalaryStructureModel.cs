/*
 * One employee's amount for one salary head, with an IsOtherHead flag.
 */
namespace School.Models
{
    public class SalaryStructureModel
    {
        public int EmpId { get; set; }
        public int SalaryHeadId { get; set; }
        public decimal Amount { get; set; }
        public int IsOtherHead { get; set; }

    }
}
