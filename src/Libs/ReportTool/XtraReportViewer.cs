using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;

namespace School.Libs.ReportTool
{
    /// <summary>
    /// Previews a report with its parameter values; Print sends it to the default printer and Design
    /// opens the layout Stream in the designer, whose save is passed on as ReportEventCompleted.
    /// </summary>
    public class XtraReportViewer : XtraForm
    {
        private DocumentViewer documentViewer;
        private PanelControl pnlCommands;
        private SimpleButton btnPrint;
        private SimpleButton btnDesign;

        public XtraReport ReportDocument { get; set; }
        public bool AllowDesign { get; set; }
        public bool MaximizedWindow { get; set; }
        public MemoryStream Stream { get; set; }

        public event EventHandler<ReportEventArgs> ReportEventCompleted;

        public XtraReportViewer()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            documentViewer.DocumentSource = ReportDocument;
            btnDesign.Visible = AllowDesign;
            if (MaximizedWindow) WindowState = FormWindowState.Maximized;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            ReportDocument.Print();
        }

        private void btnDesign_Click(object sender, EventArgs e)
        {
            // The report has read the layout Stream to its end: the designer reads it from the start.
            Stream.Position = 0;
            var designer = new XtraReportDesignerTool(Stream, ReportDocument.DataSource);
            designer.ReportEventCompleted += (s, evt) => ReportEventCompleted?.Invoke(this, evt);
            designer.ShowDesigner();
        }

        private void InitializeComponent()
        {
            documentViewer = new DocumentViewer { Dock = DockStyle.Fill, Name = "documentViewer", TabIndex = 1 };
            btnPrint = new SimpleButton { Text = "Print", Name = "btnPrint", Location = new Point(8, 6), Size = new Size(80, 26) };
            btnDesign = new SimpleButton { Text = "Design", Name = "btnDesign", Location = new Point(94, 6), Size = new Size(80, 26) };
            btnPrint.Click += btnPrint_Click;
            btnDesign.Click += btnDesign_Click;
            pnlCommands = new PanelControl { Dock = DockStyle.Top, Height = 38, TabIndex = 0 };
            pnlCommands.Controls.AddRange(new Control[] { btnPrint, btnDesign });
            Controls.AddRange(new Control[] { documentViewer, pnlCommands });
            ClientSize = new Size(760, 560);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Report Viewer";
        }
    }
}
