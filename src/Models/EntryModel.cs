namespace School.Models
{
    /// <summary>
    /// An entry of a ledger.
    /// </summary>
    public class EntryModel
    {
    }
}
