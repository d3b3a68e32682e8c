/*
 * Salary type as an id and name pair.
 */
namespace School.Models
{
    public class SalaryTypeModel
    {
        public int SalaryTypeId { get; set; }
        public string SalaryTypeName { get; set; }
    }
}
