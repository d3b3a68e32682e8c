using System;

namespace School.Models
{
    /// <summary>
    /// A fee set for a session, class and group, due from AppliedMonth; PaymentRequired 1 makes it
    /// compulsory.
    /// </summary>
    public class FeeModel
    {
        public int Id { get; set; }
        public int SessionId { get; set; }
        public int ClassId { get; set; }
        public int GroupId { get; set; }
        public int FeeId { get; set; }
        public string FeeName { get; set; }
        public decimal Amount { get; set; }
        public int PaymentTypeId { get; set; }
        public int PaymentRequired { get; set; }
        public DateTime AppliedMonth { get; set; }
    }
}
