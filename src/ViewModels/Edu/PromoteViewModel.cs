/*
 * Places a student's current group, section and roll beside target class, group, section and roll,
 * with display names, merit and position.
 */
namespace School.ViewModels.Edu
{
    public  class PromoteViewModel
    {
        public int SessionId { get; set; }
        public int StudentId { get; set; }
        public string Name { get; set; }
        public int CurrentGroupId { get; set; }
        public int CurrentSectionId { get; set; }
        public int CurrentRoll { get; set; }
        public int ClassId { get; set; }
        public int GroupId { get; set; }
        public int SectionId { get; set; }
        /// <summary>
        /// Only the target Roll is nullable; null leaves it unset, while CurrentRoll defaults to
        /// zero.
        /// </summary>
        public int? Roll { get; set; }
        public string ClassName { get; set; }
        public string GroupName { get; set; }
        public string SectionName { get; set; }
        public string Merit { get; set; }
        public int Position { get; set; }
    }
}
