/*
 * Creates a Report and a Design and, when debug is true, passes both a handler that shows each
 * debug message in an error message box; with debug false, neither gets a handler.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace School.Libs.ReportTool
{
    public class XtraReportToolStream
    {
        public Report Report { get; set; }
        public Design Design { get; set; }

        private event EventHandler<DebugEventArgs> DebugHandler;

        public XtraReportToolStream(bool debug = false)
        {
            if (debug)
            {
                DebugHandler += OnDebugHandler;
                // Passes the delegate held by the event at this moment, which is the single
                // message-box handler.
                Report = new Report(DebugHandler);
                Design = new Design(DebugHandler);
            }
            else
            {
                Report = new Report();
                Design = new Design();
            }
        }
        private static void OnDebugHandler(object sender, DebugEventArgs e)
        {
            XtraMessageBox.Show(e.Message, "Report", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

    }
}
