/*
 * Subledger entry that belongs to a ledger through LedgerId; it inherits IsValid.
 */
namespace School.Models
{
    public class SubledgerModel : ErrorModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int LedgerId { get; set; }
    }
}
