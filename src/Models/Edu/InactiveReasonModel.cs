/*
 * Inactive reason lookup entry as an id and name pair.
 */
namespace School.Models.Edu
{
    public class InactiveReasonModel
    {
        public int InactiveReasonId { get; set; }
        public string Name { get; set; }
    }
}
