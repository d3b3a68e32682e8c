/*
 * One accounting transaction line: account, amount and subledger, linked to its parent through
 * TransId.
 */
namespace School.Models.Acc
{
    public class TransactionLineModel
    {
        public int Id { get; set; }
        public int TransId { get; set; }
        public int AccountId { get; set; }
        public decimal Amount { get; set; }
        public int SubledgerId { get; set; }
    }
}
