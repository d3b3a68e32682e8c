/*
 * One collection charge for a session, class, group and student, with its type, amount, valid
 * month and required flag.
 */
using System;

namespace School.Models.Edu
{
    public class CollectionLineModel
    {
        public int CollectionLineId { get; set; }
        public int SessionId { get; set; }
        public int ClassId { get; set; }
        public int GroupId { get; set; }
        public int StudentId { get; set; }
        public int CollectionTypeId { get; set; }
        public string Name { get; set; }
        public decimal Amount { get; set; }
        public DateTime ValidMonth { get; set; }
        public int UserId { get; set; }
        /// <summary>
        /// Only code in the same assembly can set AppliedMonth; everywhere else it is read-only.
        /// </summary>
        public DateTime AppliedMonth { get; internal set; }
        public bool IsRequired { get; set; }
    }
}
