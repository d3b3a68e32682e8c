/*
 * Runs the junior result publishing dialog for one class's exam and checks the grades, merit
 * positions and remarks written to the result table. It also covers how the run ends when
 * cancelled or when the database fails. Each dialog is built on the UI thread with its session,
 * class, group, exam and grade type, and every status text is recorded for comparison. The tests
 * show the dialog modally, wait for its final status, then compare Success and the stored rows
 * through Published.
 */
extern alias school;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using School.Add_ons;
using School.Libs.Dapper;
using School.ViewModels;
using Dapper;
using Xunit;
using SqlConnection = school::System.Data.SqlClient.SqlConnection;

namespace School.Tests
{
    public class ResultTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so every test is signed in.
        /// </summary>
        public ResultTests() => Behind.SignIn();

        public void Dispose() => Ui.CloseAll();

        // As the missing opener would: the dialog for a class's First Term, shown modal until it closes itself.
        static (FrmPublishIndicatorJunior form, Label status, List<string> texts) Publisher(int classId, int gradeTypeId) => Ui.Run(() =>
        {
            var form = new FrmPublishIndicatorJunior { SessionId = 1, ClassId = classId, GroupId = 1, ExamId = 1, GradeTypeId = gradeTypeId };
            var status = Behind.Get<Label>(form, "lblStatus");
            var texts = new List<string>();
            // The handler is subscribed before the dialog is shown, so no status message is
            // missed.
            status.TextChanged += (s, e) => texts.Add(status.Text);
            return (form, status, texts);
        });

        static string[] Published(int classId) =>
            Behind.Query<FinalResultViewModel>(
                "SELECT * FROM [School.Result] WHERE SessionId = 1 AND ClassId = @classId AND GroupId = 1 AND ExamId = 1 ORDER BY MeritPos", new { classId })
                .Select(r => $"{r.StudId} {r.ObtainedMarks:0.##}/{r.TotalMarks:0} {r.LetterGrade} #{r.MeritPos} {r.Remarks}".Trim()).ToArray();

        [Theory]
        [InlineData(1, 1, "2001 298/300 A+ (G) #1 Very good. Keep it up.", "2002 285.5/300 A #2 Average dood. Need more efforts.", "2003 205/300 F #3")]
        [InlineData(2, 2, "2005 295/300 A+ (G) #1 Very good. Keep it up.", "2004 269/300 A #2 Average dood. Need more efforts.", "2006 135/300 F #3")]
        [InlineData(2, 3, "2005 295/300 A+ (G) #1 Very good. Keep it up.", "2004 269/300 A+ (G) #2 Very good. Keep it up.", "2006 135/300 F #3 Failure.")]
        public void PublishGradesAndRanksEveryStudentOfTheClass(int classId, int gradeTypeId, params string[] expected)
        {
            var (form, status, texts) = Publisher(classId, gradeTypeId);
            Ui.Answer(10000, () => form.ShowDialog(), (Action<Form>)(f => { }));
            // Ui.Pump waits for the condition. If it never holds, the last status text becomes the
            // failure message.
            Assert.True(Ui.Pump(() => status.Text == "Process was completed"), status.Text);
            Assert.True(form.Success);
            // There is one status per student, then the completion message.
            Assert.Equal(new[] { "Processing result 1 of 3", "Processing result 2 of 3", "Processing result 3 of 3", "Process was completed" }, texts);
            var bar = Behind.Get<ProgressBarControl>(form, "progressBarControl1");
            // The bar's maximum is the number of students, and the bar ends full.
            Assert.Equal((3, 3), Ui.Run(() => (bar.Properties.Maximum, bar.Position)));
            Assert.Equal(expected, Published(classId));
        }

        [Fact]
        public void CancelStopsBeforeAnythingIsPublished()
        {
            var (form, status, _) = Publisher(1, 3);
            var before = Published(1);
            // Clicked as the bar first moves: the worker waits on the screen then, and looks for the cancel next.
            var bar = Behind.Get<ProgressBarControl>(form, "progressBarControl1");
            // The handler runs when the bar moves and presses Cancel at position 1.
            Ui.Run(() => bar.EditValueChanged += (s, e) => { if (bar.Position == 1) Behind.Get<SimpleButton>(form, "btnCancel").PerformClick(); });
            Ui.Answer(10000, () => form.ShowDialog(), (Action<Form>)(f => { }));
            Assert.True(Ui.Pump(() => status.Text == "Process was cancelled"), status.Text);
            Assert.False(form.Success);
            Assert.Equal(before, Published(1));
        }

        [Fact]
        public void AFailedMeritRankingSaysSoAndKeepsThePublishedResults()
        {
            var (form, status, _) = Publisher(1, 1);
            Ui.Answer(10000, () => form.ShowDialog(), (Action<Form>)(f => { }));
            var before = Published(1);
            Assert.NotEmpty(before);
            // The ranking table out of reach, as when the database fails during the run; the user closes the dialog on the message.
            (form, status, _) = Publisher(1, 1);
            // The second dialog is closed as soon as its status reports the error.
            Ui.Run(() => status.TextChanged += (s, e) => { if (status.Text.StartsWith("There was")) form.Close(); });
            // With the ranking table renamed away, the run fails. The finally renames it back even
            // if the dialog throws, so later tests find it.
            Behind.Execute("RENAME TABLE ResultProcessTemp TO ResultProcessTempAway", null);
            try { Ui.Answer(10000, () => form.ShowDialog(), (Action<Form>)(f => { })); }
            finally { Behind.Execute("RENAME TABLE ResultProcessTempAway TO ResultProcessTemp", null); }
            Assert.Equal("There was an error running the process. The thread aborted", Ui.Run(() => status.Text));
            Assert.False(form.Success);
            Assert.Equal(before, Published(1));
        }

        [Fact]
        public void CancelWhilePublishingKeepsTheResultsAsTheyWere()
        {
            var (form, status, _) = Publisher(1, 3);
            // A separate connection deletes the class's results and inserts one row inside an open
            // transaction. Its locks keep the dialog's own delete waiting.
            using (var con = new SqlConnection(Connection.ConnectionString()))
            {
                con.Open();
                // Held by another user until the cancel: the publishing waits on it, past the last student.
                var tran = con.BeginTransaction();
                con.Execute("DELETE FROM [School.Result] WHERE SessionId = 1 AND ClassId = 1 AND GroupId = 1 AND ExamId = 1", null, tran);
                con.Execute("INSERT INTO [School.Result] (SessionId, ClassId, GroupId, ExamId, StudId, TotalMarks, ObtainedMarks, HighestMarks, Gpa, " +
                    "LetterGrade, Merit, MeritPos, Remarks, Credits) VALUES (1, 1, 1, 1, 2001, 1, 1, 0, 0, 'X', '', 9, '', 0)", null, tran);
                Ui.Answer(10000, () => form.ShowDialog(), (Action<Form>)(f =>
                {
                    // The test waits until the dialog's DELETE appears in the process list, then
                    // cancels and commits, which releases the lock.
                    Ui.Pump(() => Behind.Query<int>("SELECT COUNT(*) FROM information_schema.PROCESSLIST WHERE COMMAND = 'Query' AND INFO LIKE 'DELETE%Result%'")[0] > 0);
                    Behind.Get<SimpleButton>(form, "btnCancel").PerformClick();
                    tran.Commit();
                }));
            }
            Assert.True(Ui.Pump(() => status.Text == "Process was cancelled"), status.Text);
            Assert.False(form.Success);
            // Only the committed row remains, because the cancelled run wrote nothing over it.
            Assert.Equal(new[] { "2001 1/1 X #9" }, Published(1));
        }
    }
}
