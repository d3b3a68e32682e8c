/*
 * Subject lookup with a name and integer optional, status, full marks and tag values, plus the
 * inherited IsValid.
 */
using School.ViewModels;

namespace School.Models
{
    public class SubjectModel : ErrorModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int IsOptional { get; set; }
        public int Status { get; set; }
        public int FullMarks { get; set; }
        public int Tag { get; set; }

    }
}
