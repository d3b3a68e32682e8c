/*
 * Holds a designation's numeric id and its display name.
 */
namespace School.Models.App
{
    public class DesignationModel
    {
        public int DesignationId { get; set; }

        public string Name { get; set; }
    }
}
