/*
 * Adds a display name and a formatted supplier name to supplier fields.
 */
using School.Models;

namespace School.ViewModels
{
    public class SupplierViewModel:SupplierModel
    {
        public string DisplayName { get; set; }
        public string FormattedSupplierName { get; set; }
    }
}
