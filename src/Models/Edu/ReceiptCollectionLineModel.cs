/*
 * Holds one receipt line: the receipt id, the collection line's id and name, and the amount.
 */
namespace School.Models.Edu
{
    public class ReceiptCollectionLineModel
    {
        public long ReceiptId { get; set; }

        public int CollectionLineId { get; set; }

        public string CollectionLineName { get; set; }

        public decimal Amount { get; set; }
    }
}
