/*
 * One item row of a bill, carrying quantity, unit, and sale and cost prices.
 */
namespace School.Models
{
    public class BillDetailsModel
    {
        public int TransId { get; set; }
        public int ItemId { get; set; }
        public int UnitId { get; set; }
        public int Qty { get; set; }
        public decimal SalePrice { get; set; }
        public decimal CostPrice { get; set; }
        
        /// <summary>
        /// RawQty and the four price levels below are plain values beside Qty and SalePrice;
        /// nothing here computes one from another.
        /// </summary>
        public int RawQty { get; set; }
        public decimal Retail { get; set; }
        public decimal Trade { get; set; }
        public decimal Custom { get; set; }
        public decimal Wholesale { get; set; }

    }
}
