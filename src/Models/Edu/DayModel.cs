/*
 * Holds a day's numeric id and its display name.
 */
namespace School.Models.Edu
{
    public class DayModel
    {
        public int DayId { get; set; }

        public string Name { get; set; }
    }
}
