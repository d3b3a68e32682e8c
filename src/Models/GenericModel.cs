/*
 * Generic entry as an id and name pair, without ErrorModel.
 */
namespace School.Models
{
    public class GenericModel
    {
        public int GenericId { get; set; }
        public string GenericName { get; set; }

    }
}
