namespace School.ViewModels.Edu
{
    /// <summary>
    /// A printed receipt with the net total that its amount in words is made from.
    /// </summary>
    public class CollectionReceiptViewModel : CollectionReceiptReportViewModel
    {
        public decimal NetTotal { get; set; }
    }
}
