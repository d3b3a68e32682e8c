/*
 * Pairs a TeacherId with a list of SubjectViewModel entries, inheriting ErrorModel's fields.
 */
using System.Collections.Generic;
using School.Models;

namespace School.ViewModels
{
    public class TeacherSubjectViewModel : ErrorModel
    {
        public int TeacherId { get; set; }
        public List<SubjectViewModel> Subjects { get; set; }
    }
}
