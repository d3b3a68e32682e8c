/*
 * Adds a preformatted exam date string to the inherited exam fields.
 */
using School.Models.Edu;

namespace School.ViewModels.Edu
{
    public class ExamViewModel:ExamModel
    {
        public string ExamDateFormatted { get; set; }
    }
}
