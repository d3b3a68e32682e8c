/*
 * Holds a religion's numeric id and its display name.
 */
namespace School.Models.App
{
    public class ReligionModel
    {
        public int ReligionId { get; set; }

        public string Name { get; set; }
    }
}
