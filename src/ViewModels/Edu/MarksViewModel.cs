/*
 * Adds the student's name and roll to the inherited marks fields.
 */
using School.Models.Edu;

namespace School.ViewModels.Edu
{
    public class MarksViewModel : MarksModel
    {
        public string Name { get; set; }
        public int Roll { get; set; }
    }
}
