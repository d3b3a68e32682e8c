using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace School.Reports.Edu
{
    /// <summary>
    /// The fee receipt, headed with the institute's name, address and phone.
    /// </summary>
    public class CollectionReceipt : XtraReport
    {
        public CollectionReceipt()
        {
            Parameters.AddRange(new[]
            {
                new Parameter { Name = "InstituteName", Type = typeof(string), Visible = false },
                new Parameter { Name = "InstituteAddress", Type = typeof(string), Visible = false },
                new Parameter { Name = "InstitutePhone", Type = typeof(string), Visible = false }
            });
        }
    }
}
