/*
 * Loads a report layout from a memory stream, fills it with DataSource and named parameter values,
 * and then shows it in a viewer, prints it or exports it to a PDF file. Load, and any SetParameter
 * calls, must come before ShowDialog, Print or Export. Each of those three builds a fresh
 * XtraReport from the same stream and parameter list, so they can be called repeatedly. Their
 * errors never propagate; instead, the message goes to the debug handler if one was given. Design
 * events raised by the viewer are forwarded through ReportEventCompleted.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace School.Libs.ReportTool
{
    public class Report
    {
        public DataSet DataSource { get; set; }

        /// <summary>
        /// Applied in insertion order, and kept across ShowDialog, Print and Export until Clear
        /// empties it.
        /// </summary>
        private readonly List<Parameter> _parameters;
        /// <summary>
        /// Held by reference, never copied; every ShowDialog, Print and Export reads this same
        /// stream from its start.
        /// </summary>
        private MemoryStream _stream;

        public event EventHandler<ReportEventArgs> ReportEventCompleted;
        protected virtual void OnReportDesignEventCompleted(ReportInfo model)
        {
            var handler = ReportEventCompleted;
            if (handler != null) handler(this, new ReportEventArgs() { ReportInfo = model });
        }

        /// <summary>
        /// Null when the parameterless constructor is used, in which case OnDebug drops every
        /// message and failures pass silently.
        /// </summary>
        private event EventHandler<DebugEventArgs> DebugHandler;
        public bool MaximizedWindow = false;
        public bool AllowDesign = true;

        public Report(EventHandler<DebugEventArgs> debugHandler)
        {
            _parameters = new List<Parameter>();
            DebugHandler = debugHandler;
        }

        public Report()
        {
            _parameters = new List<Parameter>();
        }

        public void Load(MemoryStream stream)
        {
            _stream = stream;
        }


        /// <summary>
        /// Appends without checking for duplicates; setting "Year" to 1 and then 2 leaves two
        /// entries, and the later assignment wins, so the report sees 2.
        /// </summary>
        public void SetParameter(string name, object value)
        {
            var param = new Parameter
            {
                Name = name,
                Value = value
            };
            _parameters.Add(param);
        }

        public List<Parameter> Get()
        {
            // Returns the live list rather than a copy, so changes made by the caller affect later
            // reports.
            return _parameters;
        }

        public void Clear()
        {
            _parameters.Clear();
        }

        public void ShowDialog()
        {
            try
            {
                var report = new XtraReport { DataSource = DataSource };
                // Rewinds because an earlier LoadLayout on this shared stream leaves it read past
                // its start.
                _stream.Position = 0;
                report.LoadLayout(_stream);

                foreach (var parameter in _parameters)
                    report.Parameters[parameter.Name].Value = parameter.Value;
                var viewer = new XtraReportViewer { ReportDocument = report, AllowDesign = AllowDesign, MaximizedWindow = MaximizedWindow, Stream = _stream };
                // Relays the viewer's completion events to subscribers of this Report instance.
                viewer.ReportEventCompleted += OnReportEventCompleted;
                viewer.ShowDialog();
            }
            catch (Exception ex)
            {
                // Covers failures in stream access, loading, parameter lookup and the viewer
                // alike; nothing is rethrown.
                OnDebug(ex.Message);
            }
        }

        private void OnReportEventCompleted(object sender, ReportEventArgs e)
        {
            OnReportDesignEventCompleted(e.ReportInfo);
        }

        private void OnDebug(string message)
        {
            var handler = DebugHandler;
            if (handler != null) handler(this, new DebugEventArgs() { Message = message });
        }

        public void Print()
        {
            try
            {
                var report = new XtraReport { DataSource = DataSource };
                _stream.Position = 0;
                report.LoadLayout(_stream);
                foreach (var parameter in _parameters)
                    report.Parameters[parameter.Name].Value = parameter.Value;
                report.Print();
            }
            catch (Exception ex)
            {
                OnDebug(ex.Message);
            }
        }

        public void Export(string path)
        {
            try
            {
                var report = new XtraReport { DataSource = DataSource };
                _stream.Position = 0;
                report.LoadLayout(_stream);
                foreach (var parameter in _parameters)
                    report.Parameters[parameter.Name].Value = parameter.Value;
                report.ExportToPdf(path);
            }
            catch (Exception ex)
            {
                OnDebug(ex.Message);
            }
        }
    }
}
