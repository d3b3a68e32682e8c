/*
 * These tests drive the admission form, the section changer and the class and gender student popup
 * against the seeded database. The constructor signs in and loads the app settings before every
 * fact, because xUnit creates a new instance for each one. The helpers find named controls through
 * Behind.Get to type, click and pick, and the tests then read the tables directly with
 * Behind.Query to check what was stored. Tests that change seeded rows, such as the admission
 * status of student 1004 or the extra student 1900, put them back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using School.Add_ons;
using School.Libs.Dapper;
using School.Models;
using School.Utilities;
using School.Views.Edu;
using School.ViewModels.Edu;
using Xunit;

namespace School.Tests
{
    public class StudentTests : IDisposable
    {
        public StudentTests()
        {
            Behind.SignIn();
            Utils.LoadAppSettings();
        }

        public void Dispose() => Ui.CloseAll();

        static T Open<T>(string title) where T : Form, new() => Ui.Run(() => { var f = new T { Text = title }; f.Show(); return f; });

        static void Type(Form f, string field, string text) => Behind.Get<TextEdit>(f, field).Text = text;

        /// <summary>
        /// Fill sets the six fields every save needs, using eleven-digit mobiles that begin with
        /// 01. The refusal cases show that ten digits, a leading 02 and a letter are turned down.
        /// </summary>
        static void Fill(Form f, string name)
        {
            Type(f, "txtName", name);
            Type(f, "txtMobile", "01712345678");
            Type(f, "txtFatherName", "Abdul Karim");
            Type(f, "txtFatherMobile", "01812345678");
            Type(f, "txtMotherName", "Salma Begum");
            Type(f, "txtMotherMobile", "01912345678");
        }

        static void Click(Form f, string button) => Behind.Get<SimpleButton>(f, button).PerformClick();

        static object Value(Form f, string lookUp) => Behind.Get<LookUpEdit>(f, lookUp).EditValue;

        static void Pick(Form f, string lookUp, object value) => Behind.Get<LookUpEdit>(f, lookUp).EditValue = value;

        /// <summary>
        /// Each form under test is expected to hold exactly one DataGridView.
        /// </summary>
        static DataGridView Grid(Form f) => Ui.All(f).OfType<DataGridView>().Single();

        [Fact]
        public void AdmitAStudentIntoTheSession()
        {
            // The highest id plus one is the id the form is expected to offer a new student.
            int next = Behind.Query<int>("SELECT MAX(StudId) + 1 FROM [School.Student]")[0];
            var form = Open<XtraFrmAdmissionNext>("Admission");
            var dialogs = Ui.Answer(() =>
            {
                Assert.Equal(next.ToString(), Behind.Get<TextEdit>(form, "txtStudId").Text);
                Assert.Equal(3, Value(form, "lupGender"));
                Assert.Equal(1, Value(form, "lupClass"));
                // Picking class 11 changes the group and reloads the sections and the additional
                // subject, which the next lines check.
                Pick(form, "lupClass", 11);
                Assert.Equal(2, Value(form, "lupGroup"));
                var sections = (List<ViewModels.SectionViewModel>)Behind.Get<LookUpEdit>(form, "lupSection").Properties.DataSource;
                Assert.Equal(new[] { "A", "B" }, sections.Select(s => s.Name));
                Assert.Equal(4, Value(form, "lupAdditionalSubject"));
                Fill(form, "Rafiq Islam");
                // With the father as guardian, the guardian fields copy the father's name and
                // mobile and follow later edits to the name, and the relationship is fixed and
                // disabled.
                Behind.Get<CheckEdit>(form, "chkFatherGuardian").Checked = true;
                Type(form, "txtFatherName", "Abdul Karim Mia");
                Assert.Equal("Abdul Karim Mia", Behind.Get<TextEdit>(form, "txtGuardianName").Text);
                Assert.Equal("01812345678", Behind.Get<TextEdit>(form, "txtGuardianMobile").Text);
                Assert.Equal(1, Value(form, "lupRelationship"));
                Assert.False(Behind.Get<LookUpEdit>(form, "lupRelationship").Enabled);
                Type(form, "txtPresentAddress", "Banani, Dhaka");
                // Same address copies the present address into the permanent one.
                Behind.Get<CheckEdit>(form, "chkSameAddress").Checked = true;
                Assert.Equal("Banani, Dhaka", Behind.Get<TextEdit>(form, "txtPermanentAddress").Text);
                Type(form, "txtRoll", "7");
                Behind.Get<CheckEdit>(form, "chkWaiver").Checked = true;
                Click(form, "btnSave");
            }, DialogResult.OK);
            // The message is written with \r\n and converted to Environment.NewLine, so it matches
            // on any platform.
            Assert.Equal($"Id: {next}\r\nName: Rafiq Islam\r\nSaved successfully.".Replace("\r\n", Environment.NewLine), dialogs.Single().Text);
            var student = Behind.Query<StudentModel>("SELECT * FROM [School.Student] WHERE StudId = @next", new { next }).Single();
            Assert.Equal(("Abdul Karim Mia", "Banani, Dhaka", 1), (student.GuardianName, student.PermanentAddress, student.Relationship));
            var admission = Behind.Query<AdmissionModel>("SELECT * FROM [School.Admission] WHERE StudId = @next", new { next }).Single();
            // Session 1, class 11, the group picked for it, roll 7 from the box, waiver 1 from the
            // checked box, and the additional subject.
            Assert.Equal((1, 11, 2, 7, 1, 4), (admission.SessionId, admission.ClassId, admission.GroupId, admission.Roll, admission.Waiver, admission.AdditionalSubjectId));
            // After the save, the form moves on to offer the next id.
            Assert.Equal((next + 1).ToString(), Ui.Run(() => Behind.Get<TextEdit>(form, "txtStudId").Text));
        }

        [Fact]
        public void AdmissionRefusesEachMissingFieldAndABadMobileNumber()
        {
            var form = Open<XtraFrmAdmissionNext>("Admission");
            // Each case breaks exactly one field. A blank, a single space, a short number, a wrong
            // prefix and a letter are each expected to give that field's message.
            var cases = new[]
            {
                ("txtName", "", "Student name is required."), ("txtMobile", "0171234567", "Student mobile number is required."),
                ("txtFatherName", " ", "Father name is required."), ("txtFatherMobile", "02712345678", "Father's mobile number is required."),
                ("txtMotherName", "", "Mother name is required."), ("txtMotherMobile", "", "Mother's mobile number is required."),
                ("txtGuardianName", "", "Guardian name is required."), ("txtGuardianMobile", "0191234567x", "Guardian's mobile number is required.")
            };
            int students = Behind.Query<int>("SELECT COUNT(*) FROM [School.Student]")[0];
            foreach (var (field, text, message) in cases)
            {
                Control focused = null;
                var dialogs = Ui.Answer(() =>
                {
                    // The form is refilled with valid values on every round, so only the field
                    // under test is wrong.
                    Fill(form, "Rina Akter");
                    Type(form, "txtGuardianName", "Salma Begum");
                    Type(form, "txtGuardianMobile", "01912345678");
                    Type(form, field, text);
                    Click(form, "btnSave");
                    // The active control is read inside the same action, right after the refused
                    // save.
                    focused = form.ActiveControl;
                }, DialogResult.OK);
                Assert.Equal(message, dialogs.Single().Text);
                // Contains accepts focus on the editor itself or on any control inside it, and the
                // field name labels a failure.
                Assert.True(Ui.Run(() => Behind.Get<TextEdit>(form, field).Contains(focused)), field);
            }
            // None of the eight refused saves added a student.
            Assert.Equal(students, Behind.Query<int>("SELECT COUNT(*) FROM [School.Student]")[0]);
        }

        [Fact]
        public void SearchLoadsAStudentAndSaveUpdatesItWithThePlacementLockedWhenPromoted()
        {
            // This sets status 3 on the session-1 admission of 1004, which the test expects to
            // lock class and section. The finally block sets it back to 1.
            Connection.ExecuteSql("UPDATE [School.Admission] SET [Status] = 3 WHERE SessionId = 1 AND StudId = 1004");
            try
            {
                var form = Open<XtraFrmAdmissionNext>("Admission");
                // find answers the search dialog: it searches, checks the first row's id and name,
                // then selects that row.
                Action<Form> find = f =>
                {
                    Type(f, "txtSearch", "priya");
                    Click(f, "btnSearch");
                    Assert.Equal(new object[] { 1004, "Priya Das" }, new[] { 0, 1 }.Select(c => Grid(f).Rows[0].Cells[c].Value));
                    Click(f, "btnSelect");
                };
                var dialogs = Ui.Answer(() => Click(form, "btnSearch"), find);
                Assert.Equal("Search Student", dialogs.Single().Title);
                int students = Behind.Query<int>("SELECT COUNT(*) FROM [School.Student]")[0];
                var admission = Behind.Query<AdmissionModel>("SELECT * FROM [School.Admission] WHERE SessionId = 1 AND StudId = 1004").Single();
                // Ticks make the occupation unique, so the readback proves that this save wrote
                // it.
                string occupation = "Banker " + DateTime.Now.Ticks;
                dialogs = Ui.Answer(() =>
                {
                    Assert.Equal(("1004", "Priya Das", "Update"), (Behind.Get<TextEdit>(form, "txtStudId").Text, Behind.Get<TextEdit>(form, "txtName").Text, Behind.Get<SimpleButton>(form, "btnSave").Text));
                    Assert.Equal((3, 1, admission.SectionId, admission.Roll.ToString()), (Value(form, "lupClass"), Value(form, "lupGroup"), Value(form, "lupSection"), Behind.Get<TextEdit>(form, "txtRoll").Text.Trim()));
                    Assert.True(Behind.Get<CheckEdit>(form, "chkFatherGuardian").Checked);
                    Assert.False(Behind.Get<LookUpEdit>(form, "lupClass").Enabled || Behind.Get<LookUpEdit>(form, "lupSection").Enabled);
                    Type(form, "txtOccupation", occupation);
                    Click(form, "btnSave");
                }, DialogResult.OK);
                Assert.EndsWith("Name: Priya Das" + Environment.NewLine + "Updated successfully.", dialogs.Single().Text);
                // An update must not add a student row.
                Assert.Equal(students, Behind.Query<int>("SELECT COUNT(*) FROM [School.Student]")[0]);
                Assert.Equal(occupation, Behind.Query<string>("SELECT Occupation FROM [School.Student] WHERE StudId = 1004").Single());
            }
            finally
            {
                Connection.ExecuteSql("UPDATE [School.Admission] SET [Status] = 1 WHERE SessionId = 1 AND StudId = 1004");
            }
        }

        // Admission: a student loaded after another shows its own guardian and placement, none of the one before.
        static void Load(Form form, string name) =>
            Ui.Answer(() => Click(form, "btnSearch"), (Action<Form>)(f => { Type(f, "txtSearch", name); Click(f, "btnSearch"); Click(f, "btnSelect"); }));

        [Fact]
        public void EachLoadedStudentShowsItsOwnGuardianAndPlacement()
        {
            Connection.ExecuteSql("UPDATE [School.Admission] SET [Status] = 3 WHERE SessionId = 1 AND StudId = 1004");
            // Student 1900 has a guardian other than the father, relationship 5 and no admission
            // row, so the form must clear what the earlier loads left behind.
            Behind.Execute("INSERT INTO [School.Student] (StudId, StudName, Gender, BloodGroup, Religion, Mobile, PresentAddress, PermanentAddress, FatherName, " +
                "FatherMobile, MotherName, MotherMobile, GuardianName, GuardianMobile, Relationship, Photo) VALUES (1900, @n, 3, 1, 1, @m, @a, @a, @f, @m, @o, @m, @g, @m, 5, '')",
                new { n = "Mahin Chowdhury", m = "01711000090", a = "Sylhet", f = "Jahid Chowdhury", o = "Ruma Chowdhury", g = "Faruk Chowdhury" });
            try
            {
                var form = Open<XtraFrmAdmissionNext>("Admission");
                Load(form, "Priya");
                Load(form, "Arif");
                // Loading a student after the promoted one enables class and section again.
                Assert.True(Ui.Run(() => Behind.Get<LookUpEdit>(form, "lupClass").Enabled && Behind.Get<LookUpEdit>(form, "lupSection").Enabled));
                Load(form, "Mahin");
                var dialogs = Ui.Answer(() =>
                {
                    Assert.False(Behind.Get<CheckEdit>(form, "chkFatherGuardian").Checked);
                    Assert.True(Behind.Get<LookUpEdit>(form, "lupRelationship").Enabled && !Behind.Get<TextEdit>(form, "txtGuardianName").ReadOnly);
                    // With no admission row, the roll is empty and the class falls back to 1, the
                    // form's default seen in the admission test.
                    Assert.Equal(("", 1), (Behind.Get<TextEdit>(form, "txtRoll").Text.Trim(), Value(form, "lupClass")));
                    Type(form, "txtFatherName", "Jahid Ahmed Chowdhury");
                    // The guardian isn't tied to the father here, so editing the father's name
                    // leaves the guardian as it was.
                    Assert.Equal("Faruk Chowdhury", Behind.Get<TextEdit>(form, "txtGuardianName").Text);
                    Click(form, "btnSave");
                }, DialogResult.OK);
                Assert.EndsWith("Updated successfully.", dialogs.Single().Text);
                Assert.Equal(("Faruk Chowdhury", 5), Behind.Query<(string, int)>("SELECT GuardianName, Relationship FROM [School.Student] WHERE StudId = 1900").Single());
                var admission = Behind.Query<AdmissionModel>("SELECT * FROM [School.Admission] WHERE SessionId = 1 AND StudId = 1900").Single();
                // The save created an admission in class 1, with the empty roll stored as 0 and no
                // waiver.
                Assert.Equal((1, 0, 0), (admission.ClassId, admission.Roll, admission.Waiver));
            }
            finally
            {
                // Cleanup restores 1004's status and removes the admission that the save created
                // for 1900 as well as the inserted student.
                Connection.ExecuteSql("UPDATE [School.Admission] SET [Status] = 1 WHERE SessionId = 1 AND StudId = 1004");
                Connection.ExecuteSql("DELETE FROM [School.Admission] WHERE StudId = 1900");
                Connection.ExecuteSql("DELETE FROM [School.Student] WHERE StudId = 1900");
            }
        }

        [Fact]
        public void SectionChangerMovesTheCheckedStudents()
        {
            var form = Open<XtraFrmSectionChanger>("Section Changer");
            // Change with nothing loaded is refused before any grid exists.
            var dialogs = Ui.Answer(() => Click(form, "btnChangeNow"), DialogResult.OK);
            Assert.Equal("Student not loaded! Please load first", dialogs.Single().Text);
            // These are the section ids of class 3, group 1. Each moved student gets the one that
            // isn't its own, so Single fails unless there are exactly two.
            var sections = Behind.Query<int>("SELECT Id FROM [School.Section] WHERE ClassId = 3 AND GroupId = 1 ORDER BY Name");
            var moved = new Dictionary<int, int>();
            var before = new List<StudentViewModel>();
            dialogs = Ui.Answer(() =>
            {
                Pick(form, "lupClass", 3);
                Click(form, "btnLoad");
                // The second click, before any row is checked, gives "Student not selected".
                Click(form, "btnChangeNow");
                var rows = Grid(form).Rows.Cast<DataGridViewRow>().ToList();
                // The loaded rows match the admissions of class 3 with status 1.
                Assert.Equal(Behind.Query<int>("SELECT StudId FROM [School.Admission] WHERE SessionId = 1 AND ClassId = 3 AND [Status] = 1").Length, rows.Count);
                foreach (var row in rows.Take(2))
                {
                    var student = (ViewModels.Edu.StudentViewModel)row.DataBoundItem;
                    // The id, section and roll are copied before editing so they can be written
                    // back at the end.
                    before.Add(new StudentViewModel { StudentId = student.StudentId, SectionId = student.SectionId, Roll = student.Roll });
                    moved[student.StudentId] = sections.Single(s => s != student.SectionId);
                    row.Cells["gColSection"].Value = moved[student.StudentId];
                    // Rows 0 and 1 get rolls 20 and 21.
                    row.Cells["gColRoll"].Value = 20 + row.Index;
                    // The first checkbox column marks the row for the change.
                    row.Cells.OfType<DataGridViewCheckBoxCell>().First().Value = true;
                }
                Click(form, "btnChangeNow");
            }, DialogResult.OK, DialogResult.OK);
            Assert.Equal(new[] { "Student not selected", "Section changed successfully." }, dialogs.Select(d => d.Text));
            foreach (var m in moved)
                Assert.Equal(m.Value, Behind.Query<int>("SELECT SectionId FROM Edu.[Admission] WHERE SessionId = 1 AND StudentId = @Key", m).Single());
            Ui.Run(() =>
            {
                Click(form, "btnLoad");
                var shown = Grid(form).Rows.Cast<DataGridViewRow>().Select(r => (ViewModels.Edu.StudentViewModel)r.DataBoundItem).Where(s => moved.ContainsKey(s.StudentId)).ToList();
                Assert.All(shown, s => Assert.Equal(moved[s.StudentId], s.SectionId));
                // After a reload, RollOld holds the new rolls 20 and 21.
                Assert.Equal(new[] { 20, 21 }, shown.Select(s => s.RollOld).OrderBy(r => r));
            });
            foreach (var b in before)
                Behind.Execute("UPDATE [School.Admission] SET SectionId = @SectionId, Roll = @Roll WHERE SessionId = 1 AND StudId = @StudentId", b);
        }

        [Fact]
        public void StudentListOfAClassAndGenderOpensTheDetailsOfAStudent()
        {
            // Class, gender and total are set before Show; the title is built from them as "One |
            // Girl (2)".
            var popup = Ui.Run(() => { var f = new XtraFrmDashboardSchoolPopup { ClassName = "One", GenderName = "Girl", Total = 2 }; f.Show(); return f; });
            var grid = Ui.Run(() => Grid(popup));
            Assert.Equal("One | Girl (2)", Ui.Run(() => popup.Text));
            // The names are sorted, so the grid's own row order doesn't matter.
            Assert.Equal(new[] { "Nusrat Jahan", "Priya Das" }, Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["gColStudName"].Value).OrderBy(n => n).ToArray()));
            int row = Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Single(r => "Priya Das".Equals(r.Cells["gColStudName"].Value)).Index);
            string[] shown = null;
            // OnCellContentClick is protected on DataGridView, so it is called through reflection
            // with the details column and the student's row, as a user's click on that cell would
            // raise it.
            var dialogs = Ui.Answer(() => typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["grdColDetails"].Index, row) }), (Action<Form>)(f =>
            {
                // The labels are read inside the details form before it is closed.
                shown = new[] { "lblStudId", "lblStudName", "lblClassName", "lblSectionName", "lblGuardianName" }.Select(n => Ui.Find<LabelControl>(f, n).Text).ToArray();
                f.Close();
            }));
            Assert.IsType<XtraFrmStudentDetails>(dialogs.Single().Form);
            // The section name is looked up, so the check holds whatever section 1004 is in.
            var section = Behind.Query<string>("SELECT s.Name FROM [School.Admission] a JOIN [School.Section] s ON s.Id = a.SectionId WHERE a.SessionId = 1 AND a.StudId = 1004").Single();
            Assert.Equal(new[] { "1004", "Priya Das", "One", section, "Ratan Das" }, shown);
        }
    }
}
