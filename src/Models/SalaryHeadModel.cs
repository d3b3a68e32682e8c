/*
 * Salary head with a name, its salary type id and an integer IsOtherHead flag.
 */
namespace School.Models
{
    public class SalaryHeadModel
    {
        public int SalaryHeadId { get; set; }
        public string SalaryHeadName { get; set; }
        public int SalaryTypeId { get; set; }
        public int IsOtherHead { get; set; }

    }
}
