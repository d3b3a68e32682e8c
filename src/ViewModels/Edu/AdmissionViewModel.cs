/*
 * Extends the admission model with display data: the student's name, class, group and section
 * names, a photo as raw bytes, four mobile numbers and an active flag.
 */
using School.Models.Edu;

namespace School.ViewModels.Edu
{
    public class AdmissionViewModel : AdmissionModel
    {
        public string Name { get; set; }
        public string ClassName { get; set; }
        public string GroupName { get; set; }
        public string SectionName { get; set; }
        public byte[] Photo { get; set; }
        public string Mobile { get; set; }
        public string FatherMobile { get; set; }
        public string MotherMobile { get; set; }
        public string GuardianMobile { get; set; }
        public bool IsActive { get; set; }
    }
}
