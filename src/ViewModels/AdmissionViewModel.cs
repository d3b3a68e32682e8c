/*
 * Extends AdmissionModel with text names for student, class, group and section, a Photo byte
 * array, EnrollId, RfId and four separate mobile numbers.
 */
using School.Models;

namespace School.ViewModels
{
    public class AdmissionViewModel : AdmissionModel
    {
        public string StudName { get; set; }
        public string ClassName { get; set; }
        public string GroupName { get; set; }
        public string SectionName { get; set; }
        /// <summary>
        /// Photo, like every reference field here, stays null unless set.
        /// </summary>
        public byte[] Photo { get; set; }
        public int EnrollId { get; set; }
        public string RfId { get; set; }
        public string Mobile { get; set; }
        public string FatherMobile { get; set; }
        public string MotherMobile { get; set; }
        public string GuardianMobile { get; set; }
    }
}
