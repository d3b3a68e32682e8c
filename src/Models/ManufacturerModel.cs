/*
 * Manufacturer entry holding an id and a name.
 */
namespace School.Models
{
    public class ManufacturerModel
    {
        public int ManufacturerId { get; set; }
        public string ManufacturerName { get; set; }
    }
}
