using System;

namespace School.Models
{
    /// <summary>
    /// Staff record: personal details, last degree, bank account and post. DeprartmentId is
    /// spelled as the save procedure's parameter.
    /// </summary>
    public class EmployeeModel
    {
        public int EmpId { get; set; }
        public string EmpName { get; set; }
        public string NickName { get; set; }
        public DateTime BirthDate { get; set; }
        public int Gender { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public string NationalId { get; set; }
        public string PresentAddr { get; set; }
        public string PermanentAddr { get; set; }
        public int BloodGroupId { get; set; }
        public int ReligionId { get; set; }
        public int MaritalStatusId { get; set; }
        public string SpouseName { get; set; }
        public string FatherName { get; set; }
        public string MotherName { get; set; }
        public string Remarks { get; set; }
        public byte[] Photo { get; set; }
        public int LastDegreeId { get; set; }
        public string Major { get; set; }
        public string Result { get; set; }
        public int PassYear { get; set; }
        public string Institution { get; set; }
        public string Title { get; set; }
        public int BankId { get; set; }
        public string BranchName { get; set; }
        public string AccountNo { get; set; }
        public int DeprartmentId { get; set; }
        public int DesignationId { get; set; }
        public int JobNatureId { get; set; }
        public DateTime JoiningDate { get; set; }
        public int Status { get; set; }
    }
}
