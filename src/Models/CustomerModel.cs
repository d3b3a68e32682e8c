namespace School.Models
{
    /// <summary>
    /// A customer.
    /// </summary>
    public class CustomerModel
    {
    }
}
