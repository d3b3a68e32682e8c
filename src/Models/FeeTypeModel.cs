/*
 * Fee type lookup that links a named fee to an account id; it inherits IsValid.
 */
namespace School.Models
{
    public class FeeTypeModel : ErrorModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int AccountId { get; set; }
    }
}
