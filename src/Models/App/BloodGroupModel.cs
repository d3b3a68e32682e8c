/*
 * Holds a blood group's numeric id and its display name.
 */
namespace School.Models.App
{
    public class BloodGroupModel
    {
        public int BloodGroupId { get; set; }

        public string Name { get; set; }
    }
}
