/*
 * Report entry naming its file and the form it belongs to.
 */
namespace School.Models
{
    public class ReportModel
    {
        public int ReportId { get; set; }
        public string ReportName { get; set; }
        public string ReportFile { get; set; }
        public string FormName { get; set; }

    }
}
