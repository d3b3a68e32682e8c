/*
 * A student's current class, group, section and roll, each beside a Next counterpart, plus a merit
 * position.
 */
namespace School.ViewModels
{
    public class PromotionViewModel
    {
        public int StudId { get; set; }
        public string StudName { get; set; }
        public int ClassId { get; set; }
        /// <summary>
        /// Each Next field pairs with the one above it; both are plain ints with no link enforced.
        /// </summary>
        public int NextClassId { get; set; }
        public int GroupId { get; set; }
        public int NextGroupId { get; set; }
        public int SectionId { get; set; }
        public int NextSectionId { get; set; }
        public int Roll { get; set; }
        public int NextRoll { get; set; }
        public int MeritPos { get; set; }
    }
}
