/*
 * An employee's id, name and mobile number with department and designation names.
 */
namespace School.ViewModels
{
    public class SmsEmployeeViewModel
    {
        public int EmpId { get; set; }
        public string EmpName { get; set; }
        public string Mobile { get; set; }
        public string DepartmentName { get; set; }
        public string DesignationName { get; set; }
    }
}
