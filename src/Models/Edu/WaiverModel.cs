/*
 * Holds a waiver amount tied to a session, class, group, student and collection line.
 */
using School.Utilities;

namespace School.Models.Edu
{
    public class WaiverModel
    {
        public long WaiverId { get; set; }

        public int SessionId { get; set; }

        public int ClassId { get; set; }

        public int GroupId { get; set; }

        public int StudentId { get; set; }

        public int CollectionLineId { get; set; }

        public decimal Amount { get; set; }
    }
}
