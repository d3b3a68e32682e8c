/*
 * Flat inventory item row: id, type, category, unit, code, item and generic names, description,
 * manufacturer, on-hand quantity, unit cost, four price tiers and reorder point.
 */
namespace School.ViewModels
{
    public class InventoryItemViewModel
    {
        public int ItemId { get; set; }
        public string ItemTypeName { get; set; }
        public string CategoryName { get; set; }
        public string UnitName { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public string Description { get; set; }
        public string GenericName { get; set; }
        public string ManufacturerName { get; set; }
        /// <summary>
        /// Quantities and reorder point are whole numbers, while cost and prices are decimals.
        /// </summary>
        public int OnHandQty { get; set; }
        public decimal UnitCost { get; set; }
        public decimal Retail { get; set; }
        public decimal Wholesale { get; set; }
        public decimal Trade { get; set; }
        public decimal Custom { get; set; }
        public int ReorderPoint { get; set; }
    }
}
