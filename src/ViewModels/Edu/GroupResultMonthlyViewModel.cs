/*
 * One student's row in a monthly group result: identity, class placement and roll, total, obtained
 * and highest marks, merit text and position.
 */
namespace School.ViewModels.Edu
{
    public class GroupResultMonthlyViewModel
    {
        public int StudentId { get; set; }
        public string Name { get; set; }
        public string ClassName { get; set; }
        public string GroupName { get; set; }
        public string SectionName { get; set; }
        public int Roll { get; set; }
        public decimal TotalMarks { get; set; }
        public decimal ObtainedMarks { get; set; }
        public decimal HighestMarks { get; set; }
        public string Merit { get; set; }
        /// <summary>
        /// Position is an int, so it reads zero until assigned.
        /// </summary>
        public int Position { get; set; }
    }
}
