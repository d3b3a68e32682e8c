/*
 * Adds the grade's display name to the inherited grade line fields.
 */
using School.Models.Edu;

namespace School.ViewModels.Edu
{
    public class GradeLineViewModel:GradeLineModel
    {
        public string GradeName { get; set; }
    }
}
