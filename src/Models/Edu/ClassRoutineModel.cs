/*
 * Holds one timetable slot: the class, group and section it belongs to, the day id, start and end
 * times, subject id and teacher id.
 */
using System;

namespace School.Models.Edu
{
    public class ClassRoutineModel
    {
        public int Id { get; set; }

        public int ClassId { get; set; }

        public int GroupId { get; set; }

        public int SectionId { get; set; }

        public int DayId { get; set; }

        public DateTime StartTime { get; set; }

        public DateTime EndTime { get; set; }

        public int SubjectId { get; set; }

        public int TeacherId { get; set; }
    }
}
