/*
 * Price level as an id and name pair.
 */
namespace School.Models
{
    public class PriceLevelModel
    {
        public int PriceLevelId { get; set; }
        public string PriceLevelName { get; set; }
    }
}
