/*
 * Opens a modal report designer and takes over its Save command, saving the edited layout into a
 * new memory stream that is raised through ReportEventCompleted together with a name. The
 * constructor chooses one of two modes. With an existing XtraReport, saving first asks the user
 * for a report name; with a layout stream plus a data source, the name stays empty. ShowDesigner
 * hides the commands for opening, creating, exiting, previewing and Save As, and registers this
 * object as the command handler once the design panel loads.
 */
using System;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Configuration;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;

namespace School.Libs.ReportTool
{
    internal class XtraReportDesignerTool : ICommandHandler
    {
        private readonly object _dataSource;
        private readonly XtraReport _report;
        private readonly MemoryStream _stream;
        /// <summary>
        /// Set by OnDesignPanel; HandleCommand reads it, which works because this handler is only
        /// registered on that panel.
        /// </summary>
        private XRDesignPanel _panel;

        public XtraReportDesignerTool(MemoryStream stream, object dataSource)
        {
            _stream = stream;
            _dataSource = dataSource;
        }

        public XtraReportDesignerTool(XtraReport report)
        {
            _report = report;
            // Changes the process-wide default designer options, so it also affects designers
            // opened later.
            DevExpress.XtraReports.Configuration.Settings.Default.UserDesignerOptions.ConvertBindingsToExpressions = PromptBoolean.True;
        }

        public void HandleCommand(ReportCommand command, object[] args)
        {
            string name = String.Empty;
            if (_report != null)
            {
                name = XtraInputBox.Show("Enter Report Name", "Report Designer", string.Empty).Trim();
                // A blank or whitespace-only name cancels the save without saving the layout or
                // changing the panel state.
                if (name.Length == 0)
                    return;
            }
            var stream = new MemoryStream();
            _panel.Report.SaveLayout(stream);
            _panel.ReportState = ReportState.Saved;
            var info = new ReportInfo
            {
                ReportStream = stream,
                ReportName = name
            };
            OnReportDesignEventCompleted(info);
        }

        public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
        {
            // SaveFile sets useNextHandler to false and returns true; any other command returns
            // false and passes to the next handler.
            useNextHandler = (command != ReportCommand.SaveFile && command != ReportCommand.SaveFileAs);
            return !useNextHandler;
        }

        public event EventHandler<ReportEventArgs> ReportEventCompleted;
        protected virtual void OnReportDesignEventCompleted(ReportInfo model)
        {
            var handler = ReportEventCompleted;
            if (handler != null) handler(this, new ReportEventArgs { ReportInfo = model });
        }

        public void ShowDesigner()
        {
            var form = new XRDesignForm { ShowInTaskbar = false };
            var mdiController = form.DesignMdiController;
            mdiController.SetCommandVisibility(ReportCommand.Exit, CommandVisibility.None);
            mdiController.SetCommandVisibility(ReportCommand.SaveFileAs, CommandVisibility.None);
            mdiController.SetCommandVisibility(ReportCommand.ShowPreviewTab, CommandVisibility.None);
            mdiController.SetCommandVisibility(ReportCommand.OpenFile, CommandVisibility.None);
            mdiController.SetCommandVisibility(ReportCommand.NewReport, CommandVisibility.None);
            mdiController.SetCommandVisibility(ReportCommand.NewReportWizard, CommandVisibility.None);
            mdiController.DesignPanelLoaded += OnDesignPanel;
            if (_report != null)
            {
                mdiController.OpenReport(_report);
                form.ShowDialog();
            }
            else
            {
                var report = new XtraReport();
                report.LoadLayout(_stream);
                report.DataSource = _dataSource;
                mdiController.OpenReport(report);
                form.ShowDialog();
            }
            // Runs after the modal dialog closes, closing whatever report is left in the active
            // panel, if there is one.
            mdiController.ActiveDesignPanel?.CloseReport();
        }

        private void OnDesignPanel(object sender, DesignerLoadedEventArgs e)
        {
            _panel = (XRDesignPanel)sender;
            _panel.AddCommandHandler(this);
        }
    }
}
