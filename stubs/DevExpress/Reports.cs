// Stands in for DevExpress reports: a report keeps parameters, data and layout, and prints or exports them as lines of text.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraCharts
{
    /// <summary>
    /// Imitates DevExpress reporting with plain text: a report turns its name, parameters and data
    /// into lines of text. Printing, PDF export, the document viewer and the designer panel all
    /// show those same lines. The designer form sends its few commands to the handlers of the
    /// active panel.
    /// </summary>
    internal static class Charts { }
}

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : Collection<Parameter>
    {
        /// <summary>The parameter of that name, or null.</summary>
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);
        public void AddRange(Parameter[] parameters) { foreach (var p in parameters) Add(p); }
    }
}

namespace DevExpress.XtraReports.Configuration
{
    public enum PromptBoolean { Prompt, True, False }

    public class UserDesignerOptions
    {
        public PromptBoolean ConvertBindingsToExpressions { get; set; }
    }

    public class Settings
    {
        public static Settings Default { get; } = new Settings();
        public UserDesignerOptions UserDesignerOptions { get; } = new UserDesignerOptions();
    }
}

namespace DevExpress.XtraReports.UI
{
    /// <summary>A report: no layout engine, its document is one line per parameter and per data row.</summary>
    public class XtraReport : Component
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public string Name { get; set; }
        public ParameterCollection Parameters { get; } = new ParameterCollection();

        /// <summary>Writes what the report keeps (name, data member, parameters) as XML.</summary>
        public void SaveLayout(Stream stream)
        {
            // Only the name, data member and parameters are written here, unlike DevExpress, which
            // saves the whole report layout with its bands and controls.
            var root = new XElement("XtraReportLayout", new XAttribute("Name", Name ?? ""), new XAttribute("DataMember", DataMember ?? ""),
                Parameters.Select(p => new XElement("Parameter", new XAttribute("Name", p.Name ?? ""), new XAttribute("Type", p.Type?.FullName ?? ""),
                    new XAttribute("Visible", p.Visible),
                    p.Value == null ? null : new XAttribute("Value", Convert.ToString(p.Value, CultureInfo.InvariantCulture)))));
            root.Save(stream);
        }

        public void LoadLayout(Stream stream)
        {
            if (stream.CanSeek) stream.Position = 0;
            XElement root = XElement.Load(stream);
            Name = (string)root.Attribute("Name");
            DataMember = (string)root.Attribute("DataMember") ?? "";
            Parameters.Clear();
            foreach (XElement e in root.Elements("Parameter"))
            {
                Type type = Type.GetType((string)e.Attribute("Type")) ?? typeof(Image).Assembly.GetType((string)e.Attribute("Type")) ?? typeof(string);
                string value = (string)e.Attribute("Value");
                Parameters.Add(new Parameter
                {
                    Name = (string)e.Attribute("Name"), Type = type, Visible = (bool)e.Attribute("Visible"),
                    Value = value == null || !typeof(IConvertible).IsAssignableFrom(type) ? null : Convert.ChangeType(value, type, CultureInfo.InvariantCulture)
                });
            }
        }

        /// <summary>
        /// Stands in for the rendered document that DevExpress builds from bands and controls. It
        /// holds the name, one line per parameter, then one line per data row. For a DataSet, the
        /// rows come from the DataMember table, else the first table. A single non-list object
        /// gives one line per property.
        /// </summary>
        internal List<string> Lines()
        {
            var lines = new List<string>();
            if (!string.IsNullOrEmpty(Name)) lines.Add(Name);
            lines.AddRange(Parameters.Select(p => p.Name + ": " + p.Value));
            object source = DataSource is DataSet set ? (set.Tables.Contains(DataMember) ? set.Tables[DataMember] : set.Tables.Cast<DataTable>().FirstOrDefault()) : DataSource;
            IList rows = source is IListSource list ? list.GetList() : source as IList;
            if (rows != null) lines.AddRange(rows.Cast<object>().Select(Row));
            else if (source != null)
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(source))
                {
                    // A single object: one line per field, a list field as one indented line per item.
                    object value = p.GetValue(source);
                    lines.Add(p.Name + ": " + (value is IList ? "" : value));
                    if (value is IList items) lines.AddRange(items.Cast<object>().Select(i => "    " + Row(i)));
                }
            return lines;
        }

        private static string Row(object row) => string.Join("  ", TypeDescriptor.GetProperties(row).Cast<PropertyDescriptor>().Select(p => p.Name + ": " + p.GetValue(row)));

        /// <summary>Where Print puts the pages, as a PDF file, when the printer is not installed (no printer is, here).</summary>
        private static readonly string PrintFolder = Path.Combine(Path.GetTempPath(), "School.Print");

        public void Print() => Print(null);

        /// <summary>Prints the report's lines on the named printer (the default one when none is named), else to PrintFolder.</summary>
        public void Print(string printerName)
        {
            var settings = new PrinterSettings();
            if (!string.IsNullOrEmpty(printerName)) settings.PrinterName = printerName;
            if (!settings.IsValid)
            {
                Directory.CreateDirectory(PrintFolder);
                ExportToPdf(Path.Combine(PrintFolder, (string.IsNullOrEmpty(Name) ? GetType().Name : Name) + "-" + DateTime.Now.Ticks + ".pdf"));
                return;
            }
            List<string> lines = Lines();
            int next = 0;
            using (var font = new Font("Arial", 10))
            using (var document = new PrintDocument { PrintController = new StandardPrintController(), PrinterSettings = settings })
            {
                // Draws the same plain text lines, one font line each, not the laid-out report
                // pages DevExpress prints.
                document.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top;
                    for (; next < lines.Count && y + font.Height <= e.MarginBounds.Bottom; y += font.Height)
                        e.Graphics.DrawString(lines[next++], font, Brushes.Black, e.MarginBounds.Left, y);
                    e.HasMorePages = next < lines.Count;
                };
                document.Print();
            }
        }

        /// <summary>Writes the report's lines as a PDF file of A4 pages.</summary>
        public void ExportToPdf(string path)
        {
            // Unlike DevExpress, which exports the rendered report pages, this writes plain
            // Helvetica text, 60 lines to a page. Every character outside printable ASCII is
            // replaced by '?'.
            const int perPage = 60;
            List<string> lines = Lines();
            var objects = new List<string> { "<< /Type /Catalog /Pages 2 0 R >>", null, "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
            var kids = new List<string>();
            for (int first = 0; first == 0 || first < lines.Count; first += perPage)
            {
                var text = new StringBuilder("BT /F1 10 Tf 40 810 Td 12 TL\n");
                foreach (string line in lines.Skip(first).Take(perPage))
                    text.Append('(').Append(new string(line.Select(c => c < 32 || c > 126 ? '?' : c).ToArray()).Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") '\n");
                text.Append("ET");
                objects.Add("<< /Length " + text.Length + " >>\nstream\n" + text + "\nendstream");
                objects.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + objects.Count + " 0 R >>");
                kids.Add(objects.Count + " 0 R");
            }
            objects[1] = "<< /Type /Pages /Kids [" + string.Join(" ", kids) + "] /Count " + kids.Count + " >>";
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets) pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllText(path, pdf.ToString(), Encoding.ASCII);
        }
    }

    public class ReportPrintTool : IDisposable
    {
        private readonly XtraReport _report;
        public ReportPrintTool(XtraReport report) { _report = report; }
        public void Print() => _report.Print();
        public void Print(string printerName) => _report.Print(printerName);
        public void Dispose() { }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    /// <summary>Shows the document of the report set as DocumentSource: its lines.</summary>
    public class DocumentViewer : TextBox
    {
        private object _source;
        /// <summary>
        /// A read-only TextBox holding the report's lines, not the paged preview DevExpress shows.
        /// A DocumentSource that is not an XtraReport leaves it empty.
        /// </summary>
        public DocumentViewer() { Multiline = true; ReadOnly = true; ScrollBars = ScrollBars.Both; WordWrap = false; }
        public object DocumentSource
        {
            get => _source;
            set { _source = value; Lines = (value as XtraReport)?.Lines().ToArray() ?? new string[0]; }
        }
    }
}

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportCommand { Exit, NewReport, NewReportWizard, OpenFile, SaveFile, SaveFileAs, SaveAll, ShowPreviewTab, AddNewDataSource }
    public enum CommandVisibility { None, Verb, ContextMenu, All }
    public enum ReportState { None, Opening, Opened, Changed, Saved, Closing }

    public interface ICommandHandler
    {
        void HandleCommand(ReportCommand command, object[] args);
        bool CanHandleCommand(ReportCommand command, ref bool useNextHandler);
    }

    public class DesignerLoadedEventArgs : EventArgs { }
    public delegate void DesignerLoadedEventHandler(object sender, DesignerLoadedEventArgs e);

    /// <summary>Shows the open report's lines; commands go to the command handlers added.</summary>
    public class XRDesignPanel : Panel
    {
        private readonly List<ICommandHandler> _handlers = new List<ICommandHandler>();
        /// <summary>
        /// The panel only lists the report's lines, where DevExpress shows a visual design surface.
        /// </summary>
        private readonly TextBox _view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
        public XRDesignPanel() { Controls.Add(_view); }
        public XtraReport Report { get; private set; }
        public ReportState ReportState { get; set; }
        public void AddCommandHandler(ICommandHandler handler) => _handlers.Add(handler);

        /// <summary>Offers the command to the handlers, latest first, until one handles it; false when none did.</summary>
        public bool ExecCommand(ReportCommand command, object[] args = null)
        {
            foreach (var handler in Enumerable.Reverse(_handlers))
            {
                bool useNext = true;
                if (handler.CanHandleCommand(command, ref useNext)) { handler.HandleCommand(command, args); return true; }
                if (!useNext) return false;
            }
            return false;
        }

        public void OpenReport(XtraReport report)
        {
            Report = report;
            _view.Lines = report.Lines().ToArray();
            ReportState = ReportState.Opened;
        }

        public void CloseReport()
        {
            ReportState = ReportState.Closing;
            Report = null;
            _view.Clear();
        }
    }

    public class XRDesignMdiController
    {
        private readonly XRDesignForm _form;
        private readonly Dictionary<ReportCommand, CommandVisibility> _visibility = new Dictionary<ReportCommand, CommandVisibility>();
        internal XRDesignMdiController(XRDesignForm form) { _form = form; }
        public XRDesignPanel ActiveDesignPanel { get; private set; }
        public event DesignerLoadedEventHandler DesignPanelLoaded;

        public void SetCommandVisibility(ReportCommand command, CommandVisibility visibility) { _visibility[command] = visibility; _form.UpdateCommands(); }
        public CommandVisibility GetCommandVisibility(ReportCommand command) => _visibility.TryGetValue(command, out var v) ? v : CommandVisibility.All;

        public void OpenReport(XtraReport report)
        {
            ActiveDesignPanel?.Dispose();
            ActiveDesignPanel = new XRDesignPanel { Dock = DockStyle.Fill };
            _form.Controls.Add(ActiveDesignPanel);
            ActiveDesignPanel.BringToFront();
            ActiveDesignPanel.OpenReport(report);
            DesignPanelLoaded?.Invoke(ActiveDesignPanel, new DesignerLoadedEventArgs());
        }
    }

    /// <summary>The designer window: a tool strip of the visible save commands over the open report.</summary>
    public class XRDesignForm : XtraForm
    {
        private readonly ToolStrip _commands = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
        public XRDesignForm()
        {
            Text = "Report Designer";
            Size = new Size(800, 600);
            DesignMdiController = new XRDesignMdiController(this);
            // Only these four commands get buttons, unlike the full menus and toolbars of the
            // DevExpress designer. An Exit that no handler takes closes the form.
            foreach (var command in new[] { ReportCommand.SaveFile, ReportCommand.SaveFileAs, ReportCommand.SaveAll, ReportCommand.Exit })
                _commands.Items.Add(new ToolStripButton(command.ToString(), null, (s, e) => Exec(command)) { Tag = command });
            Controls.Add(_commands);
        }
        public XRDesignMdiController DesignMdiController { get; }

        internal void UpdateCommands()
        {
            foreach (ToolStripItem item in _commands.Items) item.Visible = DesignMdiController.GetCommandVisibility((ReportCommand)item.Tag) != CommandVisibility.None;
        }

        private void Exec(ReportCommand command)
        {
            bool handled = DesignMdiController.ActiveDesignPanel?.ExecCommand(command) ?? false;
            if (!handled && command == ReportCommand.Exit) Close();
        }
    }
}
