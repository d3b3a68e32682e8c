/*
 * Gender lookup entry with an id and a name, inheriting IsValid from ErrorModel.
 */
namespace School.Models
{
    public class GenderModel : ErrorModel
    {
        public int Id { get; set; }
        public string Name { get; set; }

    }
}
