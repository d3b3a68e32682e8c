/*
 * Adds display text for time, day name, subject and teacher to the inherited class routine fields.
 */
using School.Models.Edu;

namespace School.ViewModels.Edu
{
    public class ClassRoutineViewModel : ClassRoutineModel
    {
        public string Time { get; set; }
        public string DayName { get; set; }
        public string SubjectName { get; set; }
        public string TeacherName { get; set; }
    }
}
