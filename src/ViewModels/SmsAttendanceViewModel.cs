/*
 * A student row with id, name, class, group and section names, roll, in and out times, four phone
 * numbers and an integer Status.
 */
namespace School.ViewModels
{
    public class SmsAttendanceViewModel
    {
        public string StudId { get; set; }
        public string StudName { get; set; }
        public string ClassName { get; set; }
        public string GroupName { get; set; }
        public string SectionName { get; set; }
        public string Roll { get; set; }
        /// <summary>
        /// InTime and OutTime are strings, not DateTime, so any parsing or formatting happens
        /// outside this class.
        /// </summary>
        public string InTime { get; set; }
        public string OutTime { get; set; }

        public string Mobile { get; set; }
        public string FatherMobile { get; set; }
        public string MotherMobile { get; set; }
        public string GuardianMobile { get; set; }

        public int Status { get; set; }
    }
}
