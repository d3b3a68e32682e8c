/*
 * One sold line: unit, item and generic names, integer quantity, sale price and total, each set
 * independently.
 */
namespace School.ViewModels
{
    public class SalesItemViewModel
    {
        public string UnitName { get; set; }
        public string ItemName { get; set; }
        public string GenericName { get; set; }
        public int Qty { get; set; }
        public decimal SalePrice { get; set; }
        public decimal Total { get; set; }
    }
}
