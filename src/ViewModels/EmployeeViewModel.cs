/*
 * Flat employee listing row with id, plain and formatted name, department, designation, photo
 * bytes and status text.
 */
namespace School.ViewModels
{
    public class EmployeeViewModel
    {
        public int EmpId { get; set; }

        public string EmpName { get; set; }

        public string FormattedEmpName { get; set; }

        public string DepartmentName { get; set; }

        public string DesignationName { get; set; }

        public byte[] Photo { get; set; }

        public string Status { get; set; }

    }
}
