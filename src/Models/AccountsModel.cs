namespace School.Models
{
    /// <summary>
    /// A ledger or group of the chart of accounts; IsDepri 1 marks a depreciation ledger.
    /// </summary>
    public class AccountsModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ParentId { get; set; }
        public int Level { get; set; }
        public string Nature { get; set; }
        public decimal OpeningBalance { get; set; }
        public int DepriId { get; set; }
        public decimal DepriPercent { get; set; }
        public int DepriYear { get; set; }
        public int IsDepri { get; set; }
    }
}
