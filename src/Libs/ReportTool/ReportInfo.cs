/*
 * Pairs a report name with its saved layout stream.
 */
using System.IO;

namespace School.Libs.ReportTool
{
    public class ReportInfo
    {
        public string ReportName { get; set; }
        public MemoryStream ReportStream { get; set; }

    }
}
