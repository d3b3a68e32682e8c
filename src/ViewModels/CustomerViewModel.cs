/*
 * Adds DisplayName and FormattedCustomerName text fields to CustomerModel.
 */
using School.Models;

namespace School.ViewModels
{
    public class CustomerViewModel : CustomerModel
    {
        public string DisplayName { get; set; }
        public string FormattedCustomerName { get; set; }
    }
}
