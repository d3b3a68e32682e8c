namespace School.Models
{
    /// <summary>
    /// A supplier.
    /// </summary>
    public class SupplierModel
    {
    }
}
