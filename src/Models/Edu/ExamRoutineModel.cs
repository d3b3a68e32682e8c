using System;

namespace School.Models.Edu
{
    /// <summary>
    /// One subject's sitting in an exam timetable of a class and group.
    /// </summary>
    public class ExamRoutineModel
    {
        public int ExamId { get; set; }
        public int ClassId { get; set; }
        public int GroupId { get; set; }
        public int SubjectId { get; set; }
        public DateTime Date { get; set; }
        public string Time { get; set; }
        public string Day { get; set; }
    }
}
