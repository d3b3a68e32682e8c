/*
 * Unit entry as an id and name pair.
 */
namespace School.Models
{
    public class UnitModel
    {
        public int UnitId { get; set; }
        public string UnitName { get; set; }
    }
}
