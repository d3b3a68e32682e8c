/*
 * Purchase line item whose Total follows from UnitCost times Qty.
 */
namespace School.Models
{
    public class PurchaseItemModel
    {
        private int _qty;
        public int ItemNo { get; set; }
        public int ItemId { get; set; }
        public string ItemName { get; set; }
        public int Qty

        {
            get { return _qty; }
            // Total is recomputed only here, so UnitCost must be set before Qty; for example,
            // UnitCost 12.50 and then Qty 4 gives Total 50.00.
            set
            {
                _qty = value;
                Total = UnitCost * _qty;
            }
        }
        public decimal UnitCost { get; set; }

        public decimal Retail { get; set; }

        public decimal Wholesale { get; set; }

        public decimal Trade { get; set; }

        public decimal Custom { get; set; }
        public decimal Total { get; set; }

    }
}
