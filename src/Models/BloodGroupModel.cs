/*
 * Blood group lookup entry with an id and a name; IsValid comes from ErrorModel.
 */
namespace School.Models
{
    public class BloodGroupModel : ErrorModel
    {
        public int Id { get; set; }
        public string Name { get; set; }

    }
}
