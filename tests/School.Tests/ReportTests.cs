/*
 * Exercises the report tools: loading the receipt layout with parameters and data, then showing,
 * printing and exporting it. It also covers saving layouts from the designers, writing amounts in
 * words, and printing a stored receipt. Each test lists the files already in the print folder when
 * it is built and counts any new file as its own print. Dispose deletes those files and the
 * export. Dialogs are answered either with a DialogResult or with an action that reads and closes
 * the form.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using School.Libs.ReportTool;
using School.Libs.Tools;
using School.Reports.Edu;
using School.Utilities;
using Xunit;

namespace School.Tests
{
    public class ReportTests : IDisposable
    {
        // No printer is installed here: the stand-in prints to PDF files in this folder (README, Stand-ins).
        static readonly string folder = Path.Combine(Path.GetTempPath(), "School.Print");
        /// <summary>
        /// The list is captured when the instance is built, before the test prints, so Printed
        /// returns only this test's files.
        /// </summary>
        readonly string[] before = Files();
        /// <summary>
        /// A new GUID per test keeps exports from different runs apart.
        /// </summary>
        readonly string exported = Path.Combine(Path.GetTempPath(), "receipt-" + Guid.NewGuid() + ".pdf");

        /// <summary>
        /// A missing folder counts as no files.
        /// </summary>
        static string[] Files() => Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0];
        string[] Printed() => Files().Except(before).ToArray();

        public void Dispose() { Ui.CloseAll(); foreach (var file in Printed().Append(exported)) File.Delete(file); }

        /// <summary>
        /// Each call saves a fresh copy of the receipt layout into its own stream, so no two loads
        /// share one.
        /// </summary>
        static MemoryStream ReceiptLayout()
        {
            var stream = new MemoryStream();
            new CollectionReceipt().SaveLayout(stream);
            return stream;
        }

        static ToolStripItem[] Commands(Form designer) =>
            Ui.All(designer).OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Where(i => i.Visible).ToArray();

        /// <summary>
        /// Single throws unless exactly one visible command has that text.
        /// </summary>
        static Action<Form> Click(string command) => f => Commands(f).Single(i => i.Text == command).PerformClick();

        /// <summary>
        /// This only fixes a lambda's type to Action&lt;Form&gt;, so it can sit among the
        /// DialogResult answers.
        /// </summary>
        static Action<Form> Do(Action<Form> a) => a;

        static string Shown(Form viewer) => Ui.Find<DocumentViewer>(viewer, "documentViewer").Text;

        [Fact]
        public void ReportShowsPrintsAndExportsALoadedLayoutWithItsParameters()
        {
            // With true, report errors are shown to the user. The tool built without it, further
            // down, drops them.
            var report = new XtraReportToolStream(true).Report;
            report.Load(ReceiptLayout());
            report.SetParameter("InstituteName", "Green Valley High School");
            report.DataSource = new DataSet();
            report.DataSource.Tables.Add("Fees").Columns.Add("Fee");
            report.DataSource.Tables[0].Rows.Add("Tuition");
            string shown = null;
            // The viewer's text is read while it is open, and then the viewer is closed so
            // ShowDialog returns.
            var dialogs = Ui.Answer(report.ShowDialog, Do(f => { shown = Shown(f); f.Close(); }));
            Assert.IsType<XtraReportViewer>(dialogs.Single().Form);
            Assert.Contains("InstituteName: Green Valley High School", shown);
            Assert.Contains("Fee: Tuition", shown);

            // Neither printing nor exporting raises a dialog.
            Assert.Empty(Ui.Answer(report.Print));
            Assert.Empty(Ui.Answer(() => report.Export(exported)));
            foreach (var file in Printed().Append(exported))
                Assert.Contains("(InstituteName: Green Valley High School)", File.ReadAllText(file));
            // Both the print and the export carry the parameter value, and exactly one file was
            // printed.
            Assert.Single(Printed());

            // A parameter the layout does not define fails; the debug handler shows it, without one it is dropped.
            report.SetParameter("Principal", "Mr. Karim");
            var error = Ui.Answer(report.Print, DialogResult.OK).Single();
            Assert.Equal("Report", error.Title);
            // The failure reaches the user as a box titled Report that holds the exception's
            // message.
            Assert.Contains("Object reference", error.Text);
            var silent = new XtraReportToolStream().Report;
            silent.Load(ReceiptLayout());
            silent.SetParameter("Principal", "Mr. Karim");
            Assert.Empty(Ui.Answer(silent.Print));
        }

        [Fact]
        public void DesignSavesANamedLayoutThatTheReportReadsBack()
        {
            var tool = new XtraReportToolStream(true);
            tool.Design.AddParameter("SchoolName");
            tool.Design.AddParameter("Fee", ParameterType.Decimal);
            var fees = new DataTable("Fees");
            fees.Columns.Add("Name");
            fees.Rows.Add("Tuition");
            tool.Design.DataSource = fees;
            ReportInfo saved = null;
            // saved stays null until a save that has a name completes.
            tool.Design.DesignCompleted += (s, e) => saved = e.ReportInfo;
            string[] commands = null;
            // This answers the name prompt by filling its only text box and closing it with OK.
            Action<Form> name(string text) => f => { Ui.All(f).OfType<TextBox>().Single().Text = text; f.DialogResult = DialogResult.OK; };
            // A blank name saves nothing and the designer stays open. The second SaveFile is named
            // 'Fee List', and then the designer is cancelled.
            var dialogs = Ui.Answer(tool.Design.ShowDialog,
                Do(f => { commands = Commands(f).Select(i => i.Text).ToArray(); Click("SaveFile")(f); }), name("  "),
                Do(f => { Assert.Null(saved); Click("SaveFile")(f); }), name("Fee List"), DialogResult.Cancel);
            // Only SaveFile and SaveAll stay visible in this designer.
            Assert.Equal(new[] { "SaveFile", "SaveAll" }, commands);
            Assert.Equal("Enter Report Name", dialogs[1].Text);
            Assert.Equal("Fee List", saved.ReportName);
            // The same table opens the designer again.
            Assert.IsType<XRDesignForm>(Ui.Answer(tool.Design.ShowDialog, Do(f => f.Close())).Single().Form);

            // The report reads the saved layout back; its viewer's Design saves it again, without asking a name.
            ReportInfo again = null;
            tool.Report.ReportEventCompleted += (s, e) => again = e.ReportInfo;
            tool.Report.Load(saved.ReportStream);
            tool.Report.SetParameter("SchoolName", "Green Valley High School");
            tool.Report.SetParameter("Fee", 1500m);
            string shown = null;
            // The viewer's Design button opens the designer on the loaded layout. Its SaveFile
            // saves at once, with no name prompt.
            Ui.Answer(tool.Report.ShowDialog, Do(f => { shown = Shown(f); Ui.Find<Button>(f, "btnDesign").PerformClick(); }),
                Do(f => { Click("SaveFile")(f); f.Close(); }), DialogResult.Cancel);
            Assert.Contains("SchoolName: Green Valley High School", shown);
            Assert.Contains("Fee: 1500", shown);
            // A save made from the viewer carries an empty name.
            Assert.Equal("", again.ReportName);
            var report = new XtraReport();
            report.LoadLayout(again.ReportStream);
            // The saved stream holds the whole layout, with both parameters in the order they were
            // added.
            Assert.Equal(new[] { "SchoolName", "Fee" }, report.Parameters.Select(p => p.Name));
        }

        [Fact]
        public void AmountInWordsNamesTheWholeAmountAndEachDigitOfTheFraction()
        {
            Assert.Equal("Twelve point five Paisa Only", Libs.ReportTool.Helper.AmountInWord("12.5"));
            // The fraction is read digit by digit, so .05 gives 'zero five'.
            Assert.Equal("Twelve point zero five Paisa Only", Libs.ReportTool.Helper.AmountInWord("12.05"));
            Assert.Equal("Zero point five Paisa Only", Libs.ReportTool.Helper.AmountInWord("0.5"));
            Assert.Equal("Minus Twelve point five Paisa Only", Libs.ReportTool.Helper.AmountInWord("-12.5"));
        }

        [Fact]
        public void SettingDesignerSavesAsTheStoredLayout()
        {
            var designer = new SettingDesignerTool(ReceiptLayout(), null);
            ReportInfo saved = null;
            designer.ReportEventCompleted += (s, e) => saved = e.ReportInfo;
            string[] commands = null;
            Ui.Answer(designer.ShowDesigner, Do(f => { commands = Commands(f).Select(i => i.Text).ToArray(); Click("SaveFileAs")(f); f.Close(); }));
            // This designer offers SaveFileAs alone, and that save raises ReportEventCompleted
            // with the layout.
            Assert.Equal(new[] { "SaveFileAs" }, commands);
            var report = new XtraReport();
            report.LoadLayout(saved.ReportStream);
            // The stored layout keeps the receipt's three institute parameters in order.
            Assert.Equal(new[] { "InstituteName", "InstituteAddress", "InstitutePhone" }, report.Parameters.Select(p => p.Name));
        }

        [Fact]
        public void ReceiptPrintsWithTheInstituteAndAmountInWordsOrSaysThePrinterIsNotConnected()
        {
            Behind.SignIn();
            Utils.LoadAppSettings();
            // Receipt 1 prints without any dialog, into one new file.
            Assert.Empty(Ui.Answer(() => Utils.PrintReceipt(1)));
            var receipt = File.ReadAllText(Printed().Single());
            foreach (var line in new[] { "InstituteName: Green Valley High School", "InstituteAddress: 12 Lake Road, Dhanmondi, Dhaka 1209",
                "InstitutePhone: +880 2 5555 0100", "Name: Arif Hossain", "ClassName: One", "GroupName: General", "SectionName: A", "Roll: 1", "InWord: Two Thousand Taka", "ReceivedBy: Administrator" })
                Assert.Contains("(" + line + ")", receipt);
            // The fee lines add up to 1500 + 500 = 2000, which the InWord line gives in words.
            Assert.Contains("CollectionLineName: Tuition Fee  Amount: 1500", receipt);
            Assert.Contains("CollectionLineName: Exam Fee  Amount: 500", receipt);

            // Half a Taka is written as its Paisa.
            var first = Printed().Single();
            // A NetTotal below one Taka is checked here.
            Behind.Execute("UPDATE Edu.[Receipt] SET NetTotal = @NetTotal WHERE ReceiptId = 1", new { NetTotal = 0.50m });
            try
            {
                Assert.Empty(Ui.Answer(() => Utils.PrintReceipt(1)));
                Assert.Contains("(InWord: Fifty Paisa)", File.ReadAllText(Printed().Except(new[] { first }).Single()));
            }
            finally
            {
                // The total of 2000 is restored even when the check fails, so other tests see the
                // receipt unchanged.
                Behind.Execute("UPDATE Edu.[Receipt] SET NetTotal = @NetTotal WHERE ReceiptId = 1", new { NetTotal = 2000m });
            }

            Settings.ReceiptPrinter = "Counter Printer";
            // When the configured printer is not found, the user is told it is not connected, and
            // nothing prints: the count stays at two files.
            Assert.Equal("Counter Printer printer not connected", Ui.Answer(() => Utils.PrintReceipt(1), DialogResult.OK).Single().Text);
            Assert.Equal(2, Printed().Length);
        }
    }
}
