// Tests of the Settings and Template Maker screens: the institute settings, and composing and saving SMS templates.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using School.DbContext.App;
using School.Views.App;
using Xunit;

namespace School.Tests
{
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// xUnit calls Dispose after every fact, even one whose assertion threw, so the CloseAll at
        /// the end of each test always runs.
        /// </summary>
        public void Dispose() => Ui.CloseAll();

        [Fact]
        public void SettingsShowsTheStoredSettingsAndSavesAll22ForTheNextStart()
        {
            Behind.SignIn();
            // This is a snapshot of every settings row in id order, taken before the screen
            // changes anything. Because the ids run from 1 to 22 with no gaps (asserted on the
            // rows read back later), index n holds SettingId n+1, so before[10] is setting 11. The
            // finally block writes this snapshot back.
            var before = Setting.Get().OrderBy(s => s.SettingId).ToList();
            // The logo sits in a folder of its own: Mono's file dialog blocks listing the temporary folder's pipes.
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "school-logo-" + Guid.NewGuid())).FullName;
            var logo = Path.Combine(folder, "logo.png");
            // A 150 by 150 PNG, so the size checked after the save can only have come from this
            // file.
            using (var image = new Bitmap(150, 150)) image.Save(logo, ImageFormat.Png);
            // The finally block restores the settings and deletes the folder even when an
            // assertion fails halfway.
            try
            {
                // The main window is built first because the Settings screen is reached through
                // its menu, and OpenFromMenu looks for the screen among the window's MDI children.
                var main = Ui.Run(() => { var m = new XtraFrmMain(); m.Show(); return m; });
                var frm = OpenFromMenu<XtraFrmSettings>(main, "Settings");
                // c looks up a control on the Settings screen by its name; as a local function it
                // captures frm, so each later line names only the control.
                T c<T>(string name) => Behind.Get<T>(frm, name);
                Ui.Run(() =>
                {
                    // The Text-valued settings, in id order, are paired one to one with these nine
                    // editors in this order, so a new text setting or a change in id order shifts
                    // the whole comparison.
                    Assert.Equal(before.Where(s => s.ValueType == "Text").Select(s => s.TextValue), new[] { "txtInstituteName", "txtInstituteEstablished",
                        "txtInstituteAddress", "txtInstitutePhone", "txtInstituteEmail", "txtInstituteWebsite", "cmbReportPrinter", "cmbReceiptPrinter", "txtVatReg" }
                        .Select(n => c<TextEdit>(n).Text));
                    Assert.Equal(DateTime.Today.Year.ToString(), c<LookUpEdit>("lupSession").Text);
                    Assert.Equal(new[] { "None" }, Items(c<ComboBoxEdit>("cmbReportPrinter")));
                    // before[10] is SettingId 11, the stored VAT percent, compared against the
                    // box's EditValue rather than its text.
                    Assert.Equal(before[10].DecimalValue, c<TextEdit>("txtVatPercent").EditValue);
                    Assert.Equal(new[] { "Arrival", "Departure" }, Items(c<LookUpEdit>("lupAttendanceTemplateOut")).Take(2));
                    // Remove starts disabled because no logo has been chosen on the screen yet.
                    Assert.False(c<SimpleButton>("btnRemovePhoto").Enabled);
                    // Each change here is read back after the save: the name as after[0], the VAT
                    // switch as after[9], 7.5 as the decimal after[10], and the
                    // insecure-collection switch as after[20].
                    c<TextEdit>("txtInstituteName").Text = "Hill Side School";
                    c<CheckEdit>("chkCollectVat").Checked = true;
                    c<TextEdit>("txtVatPercent").Text = "7.5";
                    Pick(c<LookUpEdit>("lupCollectionTemplate"), "Payment");
                    Pick(c<LookUpEdit>("lupAttendanceTemplateOut"), "Departure");
                    c<CheckEdit>("chkInsecureCollection").Checked = true;
                });
                // The file name box takes the logo's folder first, then its name, as a user would type them.
                Ui.Answer(() => c<SimpleButton>("btnBrowsePhoto").PerformClick(), (Action<Form>)(f =>
                {
                    // Single finds the dialog's editable name box, the only ComboBox in DropDown
                    // style, and fails if the dialog shows none or several.
                    var fileName = Ui.All(f).OfType<ComboBox>().Single(b => b.DropDownStyle == ComboBoxStyle.DropDown);
                    foreach (var text in new[] { Path.GetDirectoryName(logo), Path.GetFileName(logo) })
                    {
                        fileName.Text = text;
                        ((Button)f.AcceptButton).PerformClick();
                    }
                }));
                // Remove becoming enabled shows that the chosen image reached the screen before
                // the save.
                Assert.True(Ui.Run(() => c<SimpleButton>("btnRemovePhoto").Enabled));
                // The save's confirmation is answered with OK, and its text is checked on the next
                // line.
                var dialogs = Ui.Answer(() => c<SimpleButton>("btnSaveChanges").PerformClick(), DialogResult.OK);
                Assert.Equal("Settings saved successfully", dialogs.Single().Text);

                var after = Setting.Get().OrderBy(s => s.SettingId).ToList();
                // All 22 rows must exist with ids 1 to 22, which is what makes the index
                // arithmetic on the next lines hold.
                Assert.Equal(Enumerable.Range(1, 22), after.Select(s => s.SettingId));
                Assert.Equal(("Hill Side School", true, 7.5m, 4, 3, true), (after[0].TextValue, after[9].CheckedValue, after[10].DecimalValue,
                    after[14].IntegerValue, after[17].IntegerValue, after[20].CheckedValue));
                // Setting 8 (index 7) holds the logo as bytes. Decoding them back to a 150 by 150
                // image shows that the chosen file was stored.
                Assert.Equal(new Size(150, 150), Image.FromStream(new MemoryStream(after[7].ByteValue)).Size);
                // A fresh main window reads the saved name, which stands for the next start in the
                // test's name.
                Assert.Equal("Hill Side School", Ui.Run(() => { var m = new XtraFrmMain(); m.Show(); return Behind.Get<LabelControl>(m, "lblSchoolName").Text; }));

                Ui.Run(() =>
                {
                    // Remove puts back the very Settings.DefaultLogo instance (Assert.Same) and
                    // disables itself. Nothing is saved afterwards, so the database keeps the
                    // uploaded logo until the finally block.
                    c<SimpleButton>("btnRemovePhoto").PerformClick();
                    Assert.Same(Settings.DefaultLogo, c<PictureEdit>("picLogo").Image);
                    Assert.False(c<SimpleButton>("btnRemovePhoto").Enabled);
                });
            }
            finally
            {
                // The snapshot is written back, and Directory.Delete with true removes the folder
                // together with the logo inside it.
                Setting.SaveChanges(before);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void PickingATypeBringsItsTagsAndTemplatesAndPickingATemplateLoadsIt()
        {
            // OpenTemplateMaker signs in and opens the screen as an MDI child of a new main
            // window.
            var frm = OpenTemplateMaker();
            T c<T>(string name) => Behind.Get<T>(frm, name);
            Ui.Run(() =>
            {
                // The screen opens on Common, whose templates Template.Get(1) returns, with the
                // first one already in the editor. The list order maps Common to 1, Attendance to
                // 2 and Result to 4.
                Assert.Equal(new[] { "Common", "Attendance", "Collection", "Result", "Admission" }, Items(c<LookUpEdit>("lupTemplateType")));
                Assert.Equal(Template.Get(1)[0].Content, c<MemoEdit>("txtEditor").Text);
                Pick(c<LookUpEdit>("lupTemplateType"), "Attendance");
                var tags = c<FlowLayoutPanel>("flpAttendance");
                // In WinForms, child index 0 is the top of the z-order, so this shows the
                // Attendance tag panel was brought in front of the other types' panels.
                Assert.Equal(0, tags.Parent.Controls.GetChildIndex(tags));
                Assert.Equal(Template.Get(2).Select(t => t.Name), Items(c<LookUpEdit>("lupTemplate")));
                // Picking a type selects that type's first template, whose name is expected here.
                Assert.Equal("Arrival", c<LookUpEdit>("lupTemplate").Text);
                Pick(c<LookUpEdit>("lupTemplate"), "Departure");
                Assert.Equal(Template.Get(2)[1].Content, c<MemoEdit>("txtEditor").Text);
                // Once an existing template is loaded, the save button reads Update, which makes
                // the save in SaveNamesANewTemplateAndUpdatesALoadedOne update without asking for
                // a name.
                Assert.Equal("Update", c<SimpleButton>("btnSave").Text);
            });
        }

        [Fact]
        public void TagsGoInAtTheCaretAllPutsEveryTagAndThePreviewShowsSampleValues()
        {
            var frm = OpenTemplateMaker();
            T c<T>(string name) => Behind.Get<T>(frm, name);
            Ui.Run(() =>
            {
                var editor = c<MemoEdit>("txtEditor");
                var tags = c<FlowLayoutPanel>("flpAttendance");
                SimpleButton tag(string name) => tags.Controls.OfType<SimpleButton>().Single(b => (string)b.Tag == name);
                Pick(c<LookUpEdit>("lupTemplateType"), "Attendance");
                // Reset runs before the text is set, so the editor starts from the screen's empty
                // state rather than a loaded template.
                c<SimpleButton>("btnReset").PerformClick();
                editor.Text = "Dear , in at ";
                // Caret 5 sits just after "Dear " (five characters), so the name tag lands before
                // the comma.
                editor.SelectionStart = 5;
                tag("StudName").PerformClick();
                editor.SelectionStart = editor.Text.Length;
                tag("InTime").PerformClick();
                // Worked through: "Dear " + "{StudName}" + ", in at " + "{InTime}", the second tag
                // going at the end where the caret was moved.
                Assert.Equal("Dear {StudName}, in at {InTime}", editor.Text);
                Assert.Equal("Dear Demo Student, in at 12:00 AM", c<MemoEdit>("txtPreview").Text);
                // The only tag button with no Tag is the all button. It replaces the editor's text
                // with every Attendance tag separated by spaces, as the next assertion shows.
                tags.Controls.OfType<SimpleButton>().Single(b => b.Tag == null).PerformClick();
                Assert.Equal("{StudId} {StudName} {ClassName} {GroupName} {SectionName} {Roll} {InTime} {OutTime}", editor.Text);
                Assert.Equal("99999 Demo Student Six General A 1 12:00 AM 12:45 AM", c<MemoEdit>("txtPreview").Text);
            });
        }

        [Fact]
        public void TheResultTagsAllLieWithinTheirPanel()
        {
            var frm = OpenTemplateMaker();
            T c<T>(string name) => Behind.Get<T>(frm, name);
            Ui.Run(() =>
            {
                Pick(c<LookUpEdit>("lupTemplateType"), "Result");
                var tags = c<FlowLayoutPanel>("flpResult");
                // Bounds and ClientRectangle are both in the panel's client coordinates. Passing
                // the button text as the message makes a failure name the button that sticks out.
                Assert.All(tags.Controls.OfType<SimpleButton>(), b => Assert.True(tags.ClientRectangle.Contains(b.Bounds), b.Text));
            });
        }

        [Fact]
        public void SaveNamesANewTemplateAndUpdatesALoadedOne()
        {
            var frm = OpenTemplateMaker();
            T c<T>(string name) => Behind.Get<T>(frm, name);
            // Ticks make the name unique on every run, so Single below finds only the template
            // saved here.
            string name = "Term " + DateTime.Now.Ticks;
            Ui.Run(() =>
            {
                Pick(c<LookUpEdit>("lupTemplateType"), "Result");
                c<SimpleButton>("btnReset").PerformClick();
                c<MemoEdit>("txtEditor").Text = "{StudName}: {GPA}";
            });
            // Two prompts come up in turn: the name prompt, filled by Type(name), and the success
            // message, answered with OK.
            var dialogs = Ui.Answer(() => c<SimpleButton>("btnSave").PerformClick(), Type(name), DialogResult.OK);
            Assert.Equal("Save Template", dialogs[0].Title);
            Assert.Equal(new[] { "Enter Template Name", "Saved Successfully" }, dialogs.Select(d => d.Text));
            // Result templates are Template.Get(4), following the type list order checked in the
            // first template test.
            Assert.Equal("{StudName}: {GPA}", Template.Get(4).Single(t => t.Name == name).Content);

            Ui.Run(() =>
            {
                // Switching to Common and back to Result comes before the new name is picked, so
                // that the Result template list offers the template just saved.
                Pick(c<LookUpEdit>("lupTemplateType"), "Common");
                Pick(c<LookUpEdit>("lupTemplateType"), "Result");
                Pick(c<LookUpEdit>("lupTemplate"), name);
                c<MemoEdit>("txtEditor").Text = "{StudName} got {GPA}";
            });
            // A loaded template is updated without a name prompt, so only one dialog is expected.
            dialogs = Ui.Answer(() => c<SimpleButton>("btnSave").PerformClick(), DialogResult.OK);
            Assert.Equal("Updated Successfully", dialogs.Single().Text);
            Assert.Equal("{StudName} got {GPA}", Template.Get(4).Single(t => t.Name == name).Content);
        }

        [Fact]
        public void SaveRefusesAnEmptyTemplateAndAnEmptyNameSavesNothing()
        {
            var frm = OpenTemplateMaker();
            T c<T>(string name) => Behind.Get<T>(frm, name);
            // The screen opens on Common (type 1), so this count is the one a wrongly saved
            // template would change.
            int count = Template.Get(1).Count;
            Ui.Run(() => c<SimpleButton>("btnReset").PerformClick());
            // After Reset the editor is empty, and save stops at one refusal message.
            var dialogs = Ui.Answer(() => c<SimpleButton>("btnSave").PerformClick(), DialogResult.OK);
            Assert.Equal("Template cannot be empty", dialogs.Single().Text);
            Ui.Run(() => c<MemoEdit>("txtEditor").Text = "{StudName}");
            // An empty name is typed into the prompt. No success message follows, and the Common
            // count stays the same.
            dialogs = Ui.Answer(() => c<SimpleButton>("btnSave").PerformClick(), Type(""));
            Assert.Equal("Save Template", dialogs.Single().Title);
            Assert.Equal(count, Template.Get(1).Count);
        }

        /// <summary>Clicks the menu item, answering the licence nag, until the screen's tab opens.</summary>
        static T OpenFromMenu<T>(XtraFrmMain main, string item) where T : Form
        {
            // The menu is the accordion control inside the main window's _menu field.
            var menu = Behind.Get<Control>(Behind.Get<Menu>(main, "_menu"), "accordion");
            // Last is used because a group and its item can share a text, as in "Settings:
            // Settings, Template Maker"; the last match is the item.
            var button = Ui.Run(() => Ui.All(menu).OfType<SimpleButton>().Last(b => b.Text == item));
            // Up to 60 clicks, each with its dialog answered OK. The loop stops as soon as a T
            // child exists, and the bound makes a screen that never opens fail at Single instead
            // of hanging.
            for (int i = 0; i < 60 && Ui.Run(() => !main.MdiChildren.OfType<T>().Any()); i++)
                Ui.Answer(() => button.PerformClick(), DialogResult.OK);
            // Single also fails if the clicks opened the screen more than once.
            return Ui.Run(() => main.MdiChildren.OfType<T>().Single());
        }

        static XtraFrmTemplateMaker OpenTemplateMaker()
        {
            Behind.SignIn();
            return Ui.Run(() =>
            {
                var main = new XtraFrmMain();
                main.Show();
                var frm = new XtraFrmTemplateMaker { MdiParent = main };
                frm.Show();
                return frm;
            });
        }

        /// <summary>Answers the name dialog: types the name and presses OK.</summary>
        static Action<Form> Type(string name) => f =>
        {
            // The name prompt is expected to hold exactly one TextEdit and one OK button.
            Ui.All(f).OfType<TextEdit>().Single().Text = name;
            Ui.All(f).OfType<SimpleButton>().Single(b => b.Text == "OK").PerformClick();
        };

        /// <summary>
        /// The entries of the one ComboBox inside the editor, turned into text with ToString, so
        /// they can be compared with string arrays.
        /// </summary>
        static string[] Items(Control editor) => Ui.All(editor).OfType<ComboBox>().Single().Items.Cast<object>().Select(o => o.ToString()).ToArray();

        /// <summary>Picks the entry with that text, as the user does in the drop-down.</summary>
        static void Pick(Control editor, string text)
        {
            var box = Ui.All(editor).OfType<ComboBox>().Single();
            // IndexOf gives -1 for text that isn't listed, and SelectedIndex -1 clears the
            // selection, so a misspelled entry leaves nothing picked instead of throwing.
            box.SelectedIndex = box.Items.IndexOf(text);
        }
    }
}
