namespace School.Models
{
    /// <summary>
    /// A ledger account that a receipt touches.
    /// </summary>
    public class ReceiptAccountModel
    {
    }
}
