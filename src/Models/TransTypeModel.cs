/*
 * Transaction type with a full name and a short name.
 */
namespace School.Models
{
    public class TransTypeModel
    {
        public int TransTypeId { get; set; }
        public string TransTypeName { get; set; }
        public string TransTypeShort { get; set; }
    }
}
