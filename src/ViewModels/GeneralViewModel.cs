/*
 * A student row held entirely as strings, including StudId, Roll and Status, with four phone
 * numbers and class, group, section and session names.
 */
namespace School.ViewModels
{
    public class GeneralViewModel
    {
        /// <summary>
        /// Every field is a string, so ids and rolls need parsing before any numeric use.
        /// </summary>
        public string StudId { get; set; }
        public string StudName { get; set; }
        public string Mobile { get; set; }
        public string GuardianMobile { get; set; }
        public string FatherMobile { get; set; }
        public string MotherMobile { get; set; }
        public string ClassName { get; set; }
        public string GroupName { get; set; }
        public string SectionName { get; set; }
        public string Roll { get; set; }
        public string SessionName { get; set; }
        public string Status { get; set; }
    }
}
