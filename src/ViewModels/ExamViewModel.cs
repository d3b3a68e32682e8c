/*
 * Extends ExamModel with status and exam type names and TagExamIdList, a list of integer ids.
 */
using System.Collections.Generic;
using School.Models;

namespace School.ViewModels
{
    public class ExamViewModel : ExamModel
    {
        public string StatusName { get; set; }
        public string ExamTypeName { get; set; }
        public List<int> TagExamIdList { get; set; }
    }
}
