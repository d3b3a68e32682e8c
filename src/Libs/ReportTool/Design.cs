using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using DevExpress.XtraReports.Parameters;

namespace School.Libs.ReportTool
{
    /// <summary>
    /// Collects hidden report parameters and a data source, then opens the report designer over
    /// them. Failures are not thrown to the caller; their message goes to the debug handler.
    /// </summary>
    public class Design
    {
        /// <summary>
        /// Parameters accumulate for the life of this object, and every one is added to each report
        /// that ShowDialog builds.
        /// </summary>
        private readonly List<Parameter> _reportParameters;
        public object DataSource { get; set; }
        /// <summary>
        /// Set only by the constructor. With the parameterless constructor it stays null, so errors
        /// from ShowDialog are reported to no one.
        /// </summary>
        private event EventHandler<DebugEventArgs> DebugHandler;
        public event EventHandler<ReportEventArgs> DesignCompleted;

        public Design()
        {
            _reportParameters = new List<Parameter>();
        }

        public Design(EventHandler<DebugEventArgs> debugHandler)
        {
            _reportParameters = new List<Parameter>();
            DebugHandler = debugHandler;
        }

        private void OnReportEventCompleted(object sender, ReportEventArgs e)
        {
            // The sender is passed as null, and subscribers receive only the designer's
            // ReportInfo.
            DesignCompleted?.Invoke(null, new ReportEventArgs() { ReportInfo = e.ReportInfo });
        }

        /// <summary>
        /// Hidden, so the report never prompts the user for this value, which starts as null.
        /// </summary>
        public void AddParameter(string name)
        {
            //Adding Parameter
            var newParameter = new Parameter()
            {
                Name = name,
                Type = typeof(String),
                Value = null,
                Visible = false,
            };

            _reportParameters.Add(newParameter);
        }

        public void AddParameter(string name, ParameterType parameterType)
        {
            var newParameter = new Parameter()
            {
                Name = name,
                Value = null,
                Visible = false
            };

            // An enum value not listed below leaves Type at the Parameter's default.
            switch (parameterType)
            {
                case ParameterType.Text:
                    newParameter.Type = typeof(string);
                    break;
                case ParameterType.Number:
                    newParameter.Type = typeof(int);
                    break;
                case ParameterType.Decimal:
                    newParameter.Type = typeof(decimal);
                    break;
                case ParameterType.Image:
                    newParameter.Type = typeof(Image);
                    break;
            }

            _reportParameters.Add(newParameter);
        }

        public void ShowDialog()
        {
            try
            {
                //Defining Current Data Source
                var dataSet = new DataSet("Data Source");

                // A null or unsupported DataSource leaves the DataSet with no tables, so Tables[0]
                // below throws and the message goes to the debug handler. A DataTable is added as a
                // copy, since it may already belong to another DataSet (or to an earlier call's).
                if (DataSource is DataTable)  //For Datatable
                {
                    dataSet.Tables.Add(((DataTable)DataSource).Copy());
                }
                else if (DataSource is DataSet) //For Dataset
                {
                    // The caller's DataSet is used as it is, so tables without names are renamed
                    // inside the caller's own object.
                    dataSet = (DataSet)DataSource;
                }

                //Instance Report Window
                var report = new DevExpress.XtraReports.UI.XtraReport();

                //Set Table Name for All
                for (var i = 0; i < dataSet.Tables.Count; i++)
                    if (dataSet.Tables[i].TableName.Length == 0)
                        dataSet.Tables[i].TableName = "Table" + i;

                //Setting Current Datasource
                report.DataSource = dataSet;

                //Defining default Master Table
                report.DataMember = dataSet.Tables[0].TableName;

                //Adding Custom Parameter
                report.Parameters.AddRange(_reportParameters.ToArray());

                //Create new Report Designer Tool
                var reportTool = new XtraReportDesignerTool(report);
                reportTool.ReportEventCompleted += OnReportEventCompleted;

                //Show the Report Designer
                reportTool.ShowDesigner();
            }
            catch (Exception ex)
            {
                // Only the message is passed on; the exception type and stack trace are dropped.
                OnDebug(ex.Message);
            }
        }

        private void OnDebug(String message)
        {
            DebugHandler?.Invoke(null, new DebugEventArgs() { Message = message });
        }
    }

    public class ReportEventArgs : EventArgs
    {
        public ReportInfo ReportInfo { get; set; }
    }

    public class DebugEventArgs : EventArgs
    {
        public String Message { get; set; }
    }
}
