/*
 * Opens a DevExpress report designer on a layout read from a stream, binds the supplied data
 * source, and returns the edited layout through an event instead of letting the designer write
 * files. ShowDesigner hides the exit, open, save, new-wizard and add-data-source commands. It
 * subscribes to the panel-loaded event so that the loaded panel registers this object as a command
 * handler, then blocks on the modal form. While the form is open, Save As and Save All go to
 * HandleCommand. HandleCommand serializes the current layout into a new stream and raises
 * ReportEventCompleted.
 */
using System;
using System.IO;
using System.Windows.Forms;
using School.Libs.ReportTool;
using School.Utilities;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;

namespace School.Libs.Tools
{
    public class SettingDesignerTool : ICommandHandler
    {
        private readonly MemoryStream _stream;
        private readonly object _dataSource;

        /// <summary>
        /// Assigned in OnDesignPanel and read by HandleCommand, so it is only usable after the
        /// designer has loaded a panel.
        /// </summary>
        private XRDesignPanel _panel;

        public SettingDesignerTool(MemoryStream stream, object dataSource)
        {
            _stream = stream;
            _dataSource = dataSource;
        }

        public void HandleCommand(ReportCommand command, object[] args)
        {
            var ms = new MemoryStream();
            this._panel.Report.SaveLayout(ms);
            // Marking the panel Saved clears its modified state, so the designer does not treat
            // the layout as unsaved once the caller has received it.
            this._panel.ReportState = ReportState.Saved;
            var info = new ReportInfo {ReportStream = ms};
            this.OnReportDesignEventCompleted(info);
        }

        protected virtual void OnReportDesignEventCompleted(ReportInfo model)
        {
            if (this.ReportEventCompleted != null)
                this.ReportEventCompleted(this, new ReportEventArgs() { ReportInfo = model });
        }

        public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
        {
            // Only Save As and Save All are claimed, and useNextHandler becomes false so the
            // designer's own handler does not also run for them. For example, SaveFileAs gives
            // useNextHandler false and a return of true, while every other command passes through.
            useNextHandler = !(command == ReportCommand.SaveFileAs || command == ReportCommand.SaveAll);
            return !useNextHandler;
        }

        public event EventHandler<ReportEventArgs> ReportEventCompleted;

        public void ShowDesigner()
        {
            var designForm = new XRDesignForm() {ShowInTaskbar = false};
            XRDesignMdiController controller = designForm.DesignMdiController;

            controller.SetCommandVisibility(ReportCommand.Exit, CommandVisibility.None);
            controller.SetCommandVisibility(ReportCommand.SaveAll, CommandVisibility.None);
            controller.SetCommandVisibility(ReportCommand.AddNewDataSource, CommandVisibility.None);
            controller.SetCommandVisibility(ReportCommand.SaveFile, CommandVisibility.None);
            controller.SetCommandVisibility(ReportCommand.NewReportWizard, CommandVisibility.None);
            controller.SetCommandVisibility(ReportCommand.OpenFile, CommandVisibility.None);

            // Subscribed before OpenReport so that the panel the report opens in registers this
            // object as its handler.
            controller.DesignPanelLoaded += OnDesignPanel;

            var report = new XtraReport();
            report.LoadLayout(this._stream);
            report.DataSource = this._dataSource;
            controller.OpenReport(report);

            // ShowDialog blocks until the designer closes, and every save made in that time raises
            // ReportEventCompleted synchronously.
            designForm.ShowDialog();
            
            // Closes the report on whichever panel is still active; the null check covers the case
            // where none is.
            controller.ActiveDesignPanel?.CloseReport();
        }

        private void OnDesignPanel(object sender, DesignerLoadedEventArgs e)
        {
            this._panel = (XRDesignPanel)sender;
            this._panel.AddCommandHandler(this);
        }
    }
}
