/*
 * Adds decimal Marks and PassMarks to ParticularModel's fields.
 */
using School.Models;

namespace School.ViewModels
{
    public class ParticularViewModel : ParticularModel
    {
        public decimal Marks { get; set; }
        public decimal PassMarks { get; set; }
    }
}
