/*
 * Extends SubjectModel with status and type names, a SubjectCode and a Serial.
 */
using School.Models;

namespace School.ViewModels
{
    public class SubjectViewModel : SubjectModel
    {
        public string StatusName { get; set; }
        public string TypeName { get; set; }
        public int SubjectCode { get; set; }
        public int Serial { get; set; }
    }
}
