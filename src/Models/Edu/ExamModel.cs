/*
 * Exam record tying a named exam to an exam type and a session, with its date.
 */
using System;

namespace School.Models.Edu
{
    public class ExamModel
    {
        public int ExamId { get; set; }
        public string Name { get; set; }
        public int ExamTypeId { get; set; }
        public int SessionId { get; set; }
        public DateTime ExamDate { get; set; }
    }
}
