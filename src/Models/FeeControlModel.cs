/*
 * Identifies a fee by session, class, group and student ids, all plain ints that are zero when
 * unset.
 */
namespace School.Models
{
    public class FeeControlModel
    {
        public int SessionId { get; set; }
        public int ClassId { get; set; }
        public int GroupId { get; set; }
        public int StudId { get; set; }
        public int FeeId { get; set; }

    }
}
