/*
 * Extends StudentModel with names for gender, blood group, religion, relationship, session, class,
 * group, section and status, plus session, class, group and section ids.
 */
using School.Models;

namespace School.ViewModels
{
    public class StudentViewModel : StudentModel
    {
        public string GenderName { get; set; }
        /// <summary>
        /// Birthday and Roll are strings, so sorting them compares text, not dates or numbers.
        /// </summary>
        public string Birthday { get; set; }
        public string BloodGroupName { get; set; }
        public string ReligionName { get; set; }
        public string RelationshipName { get; set; }
        public string SessionName { get; set; }
        public string ClassName { get; set; }
        public string GroupName { get; set; }
        public string SectionName { get; set; }
        public string Roll { get; set; }
        public string StatusName { get; set; }
        /// <summary>
        /// These ids sit beside the names above, and nothing keeps the two in step.
        /// </summary>
        public int SessionId { get; set; }
        public int ClassId { get; set; }
        public int GroupId { get; set; }
        public int SectionId { get; set; }
    }
}
