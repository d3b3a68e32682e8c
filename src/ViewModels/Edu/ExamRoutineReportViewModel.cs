/*
 * Holds one student's details and photo with an exam name, that exam's routine entries and a list
 * of seated students.
 */
using System.Collections.Generic;
using School.Models.Edu;

namespace School.ViewModels.Edu
{
    public class ExamRoutineReportViewModel
    {
        public int StudentId { get; set; }
        public string Name { get; set; }
        public string ClassName { get; set; }
        public string GroupName { get; set; }
        public string SectionName { get; set; }
        public int Roll { get; set; }
        public byte[] Photo { get; set; }
        public string ExamName { get; set; }
        public List<ExamRoutineModel> Routines { get; set; }
        /// <summary>
        /// The internal setter lets only code in this assembly assign Students.
        /// </summary>
        public List<SeatPlanStudentViewModel> Students { get; internal set; }
    }
}
