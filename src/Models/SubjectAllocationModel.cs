/*
 * Assigns a list of subject view models to a class and group; the list stays null until set.
 */
using School.ViewModels;
using System.Collections.Generic;

namespace School.Models
{
    public class SubjectAllocationModel : ErrorModel
    {
        public int ClassId { get; set; }
        public int GroupId { get; set; }
        public List<SubjectViewModel> Subjects { get; set; }
    }
}
