/*
 * Sale line item with an on-hand count, whose Total is Price times Qty.
 */
namespace School.Models
{
    public class SaleItemModel
    {        
        private int _qty;
        public int ItemNo { get; set; }
        public int ItemId { get; set; }
        public string ItemName { get; set; }
        public int Qty
        {
            get { return _qty; }
            // Total updates only when Qty is set, so Price must come first; for example, Price
            // 3.00 and then Qty 5 gives Total 15.00.
            set
            {
                _qty = value;
                Total = Price * _qty;
            }
        }
        public decimal Price { get; set; }
        public decimal Total { get; set; }
        public int OnHandQty { get; set; }

    }
}
