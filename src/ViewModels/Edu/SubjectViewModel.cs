/*
 * Adds display names for subject type and status to inherited subject fields.
 */
using School.Models.Edu;

namespace School.ViewModels.Edu
{
    public class SubjectViewModel : SubjectModel
    {
        public string SubjectTypeName { get; set; }
        public string StatusName { get; set; }
    }
}
