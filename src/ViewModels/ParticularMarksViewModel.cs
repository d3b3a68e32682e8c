/*
 * Extends ParticularMarksModel with a status name and a decimal ObtainedMarks.
 */
using School.Models;

namespace School.ViewModels
{
    public class ParticularMarksViewModel : ParticularMarksModel
    {
        public string StatusName { get; set; }
        public decimal ObtainedMarks { get; set; }        
    }
}
