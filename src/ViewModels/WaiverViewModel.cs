/*
 * A student's id and name with session, class and group ids and the class and group names.
 */
namespace School.ViewModels
{
    public class WaiverViewModel
    {
        public int SessionId { get; set; }
        public int StudId { get; set; }
        public string StudName { get; set; }
        public int ClassId { get; set; }
        public int GroupId { get; set; }
        public string ClassName { get; set; }
        public string GroupName { get; set; }
    }
}
