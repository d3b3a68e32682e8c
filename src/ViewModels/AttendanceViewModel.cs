/*
 * Flat holder for one student row: session, class, group and section ids, four contact numbers, a
 * name and an integer Status.
 */
namespace School.ViewModels
{
    public class AttendanceViewModel
    {
        public int SessionId { get; set; }
        public int ClassId { get; set; }
        public int GroupId { get; set; }
        public int SectionId { get; set; }
        public string Mobile { get; set; }
        public string FatherMobile { get; set; }
        public string MotherMobile { get; set; }
        public string GuardianMobile { get; set; }

        /// <summary>
        /// StudId is a string here, unlike the integer ids above.
        /// </summary>
        public string StudId { get; set; }
        public string StudName { get; set; }
        public int Status { get; set; }
    }
}
