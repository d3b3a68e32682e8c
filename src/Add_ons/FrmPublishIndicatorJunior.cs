/*
 * Computes letter grades for every student of one session, class, group and exam, then replaces
 * that exam's stored results with them. The caller sets the public fields before showing the form.
 * Loading the form starts a BackgroundWorker whose OnDoWork reads each student's marks and grades
 * them against one of three band tables, chosen by GradeTypeId, while updating the label and
 * progress bar through Invoke. After the loop the results go through Result.ProcessForMerit and
 * then Publish, which deletes and reinserts the rows in one transaction. The worker then closes
 * the form, and Success tells the caller whether the commit happened.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using DevExpress.XtraEditors;
using School.Libs.Dapper;
using School.ViewModels;
using School.DbContext;

namespace School.Add_ons
{
    public partial class FrmPublishIndicatorJunior : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Bands on raw obtained marks, scanned top to bottom by First; both Min and Max are
        /// inclusive, so 295 falls in the 294–296.75 band and gets "A+".
        /// </summary>
        private List<PlayGrade> playGrades = new List<PlayGrade>
        {
            new PlayGrade { Min = 297, Max = 300, Grade = "A+ (G)", Remarks = "Very good. Keep it up."},
            new PlayGrade { Min = 294, Max = 296.75m, Grade = "A+", Remarks = "Good. Need more efforts."},
            new PlayGrade { Min = 285, Max = 293.75m, Grade = "A", Remarks = "Average dood. Need more efforts."},
            new PlayGrade { Min = 270, Max = 284.75m, Grade = "A-", Remarks = "Average dood. Need more efforts."},
            new PlayGrade { Min = 255, Max = 269.75m, Grade = "B", Remarks = "Not satisfactory. Try to make it good."},
            new PlayGrade { Min = 240, Max = 254.75m, Grade = "C", Remarks = "Not satisfactory. Try to make it good."},
            new PlayGrade { Min = 210, Max = 239.75m, Grade = "D", Remarks = "Not satisfactory. Try to make it good."},
            new PlayGrade { Min = 0, Max = 209.75m, Grade = "F", Remarks = ""},
        };


        /// <summary>
        /// Bands on a percentage rounded to two decimals; each Max is 0.01 below the next band's
        /// Min, which fits that rounding.
        /// </summary>
        private List<ShishuGrade> shishuGrades = new List<ShishuGrade>
        {
            new ShishuGrade { Min = 95, Max = 100, Grade = "A+ (G)", Remarks = "Very good. Keep it up."},
            new ShishuGrade { Min = 90, Max = 94.99m, Grade = "A+", Remarks = "Good. Need more efforts."},
            new ShishuGrade { Min = 85, Max = 89.99m, Grade = "A", Remarks = "Average dood. Need more efforts."},
            new ShishuGrade { Min = 80, Max = 84.99m, Grade = "A-", Remarks = "Average dood. Need more efforts."},
            new ShishuGrade { Min = 70, Max = 79.99m, Grade = "B", Remarks = "Not satisfactory. Try to make it good."},
            new ShishuGrade { Min = 60, Max = 69.99m, Grade = "C", Remarks = "Not satisfactory. Try to make it good."},
            new ShishuGrade { Min = 50, Max = 59.99m, Grade = "D", Remarks = "Not satisfactory. Try to make it good."},
            new ShishuGrade { Min = 0, Max = 49.99m, Grade = "F", Remarks = ""},
        };

        /// <summary>
        /// Bands on a percentage rounded to a whole number, used for every GradeTypeId other than 1
        /// and 2; the ".99" upper bounds sit below the next whole-number Min.
        /// </summary>
        private List<ThreeGrade> threeGrades = new List<ThreeGrade>
        {
            new ThreeGrade { Min = 90, Max = 100, Grade = "A+ (G)", Remarks = "Very good. Keep it up."},
            new ThreeGrade { Min = 85, Max = 89.99m, Grade = "A+", Remarks = "Good. Need more efforts."},
            new ThreeGrade { Min = 75, Max = 84.99m, Grade = "A", Remarks = "Average dood. Need more efforts."},
            new ThreeGrade { Min = 65, Max = 74.99m, Grade = "A-", Remarks = "Average dood. Need more efforts."},
            new ThreeGrade { Min = 60, Max = 64.99m, Grade = "B", Remarks = "Not satisfactory. Try to make it good."},
            new ThreeGrade { Min = 55, Max = 59.99m, Grade = "C", Remarks = "Not satisfactory. Try to make it good."},
            new ThreeGrade { Min = 50, Max = 54.99m, Grade = "D", Remarks = "Not satisfactory. Try to make it good."},
            new ThreeGrade { Min = 0, Max = 49.99m, Grade = "F", Remarks = "Failure."},
        };

        /// <summary>
        /// Its handlers are attached in OnLoad, not here, and btnCancel_Click reads its IsBusy and
        /// CancellationPending state.
        /// </summary>
        private BackgroundWorker bgWorker;
        /// <summary>
        /// These ids pick the students, marks and result rows; they are read on the worker thread,
        /// so they must be set before the form is shown.
        /// </summary>
        public int SessionId;
        public int ClassId;
        public int GroupId;
        public int GradeId;
        public List<int> ExamIds;
        public int ExamId;
        /// <summary>
        /// Set to true only after Publish commits; it stays false after a cancel, a rollback or an
        /// exception.
        /// </summary>
        public bool Success;
        public int GradeTypeId;

        /// <summary>
        /// Only the worker object is created here; the work starts from the Load event, so nothing
        /// runs until the form is shown.
        /// </summary>
        public FrmPublishIndicatorJunior()
        {
            InitializeComponent();
            bgWorker = new BackgroundWorker();
            this.Load += OnLoad;
        }

        private void OnLoad(object sender, EventArgs e)
        {
            bgWorker.DoWork += OnDoWork;
            bgWorker.ProgressChanged += OnProgressChanged;
            bgWorker.RunWorkerCompleted += OnRunWorkerCompleted;
            bgWorker.WorkerReportsProgress = true;
            bgWorker.WorkerSupportsCancellation = true;
            // The Load event fires once per form, so RunWorkerAsync is called once; OnDoWork then
            // runs off the UI thread.
            bgWorker.RunWorkerAsync();
        }

        private void OnDoWork(object sender, DoWorkEventArgs e)
        {
            var results = new List<FinalResultViewModel>();
            var studIds = Student.Get(SessionId, ClassId, GroupId, ExamId);
            var total = studIds.Count;
            // OnDoWork normally runs on a worker thread, so the control is touched through Invoke;
            // the else branch covers a call made on the UI thread.
            if (progressBarControl1.InvokeRequired == true)
            {
                progressBarControl1.Invoke(new Action(() =>
                {
                    // Maximum is the student count, so a Position equal to the last value of i
                    // fills the bar.
                    progressBarControl1.Properties.Maximum = studIds.Count;
                    progressBarControl1.Position = 0;
                    progressBarControl1.Properties.Step = 1;
                }));
            }
            else
            {
                progressBarControl1.Properties.Maximum = studIds.Count;
                progressBarControl1.Position = 0;
                progressBarControl1.Properties.Step = 1;
            }
            // i is a 1-based counter that drives the status text, the bar position and
            // ReportProgress for each student.
            var i = 1;
            foreach (var studId in studIds)
            {
                if (lblStatus.InvokeRequired == true)
                {
                    // Invoke blocks until the UI thread has run the lambda, so the captured i is
                    // read before i++ changes it.
                    lblStatus.Invoke(new Action(() => lblStatus.Text = string.Format("Processing result {0} of {1}", i, total)));
                }
                else
                {
                    lblStatus.Text = string.Format("Processing result {0} of {1}", i, total);
                }
                var result = new FinalResultViewModel();
                result.StudId = studId;
                result.Merit = string.Empty;
                result.Roll = Student.GetRoll(SessionId, ClassId, GroupId, studId);
                // ObtainedMarks and TotalMarks are sums over every subject row the stored
                // procedure returns for this student.
                var marks = GetMarks(SessionId, studId, ExamId);
                result.ObtainedMarks = marks.Sum(s => s.ObtainedMarks);
                result.TotalMarks = marks.Sum(s => s.FullMarks);

                //1-> play
                //2-> shishu
                //3-> Three-Jpal
                //4-> Other

                if (GradeTypeId == 1)
                {
                    //Play 297-300 = A+(G)
                    //294-296.75 = A+
                    //285-293.75 = A
                    //270-284.75 = A-
                    //255-269.75 = B
                    //240-254.75 = C
                    //210-239.75 = D
                    //Less than 210 = F
                    var letter = playGrades.First(g => result.ObtainedMarks >= g.Min && result.ObtainedMarks <= g.Max);
                    // OverallFail is true only for the "F" band. If no band holds the value, First
                    // throws and the worker completes with an error.
                    result.OverallFail = letter.Grade.Equals("F");
                    result.LetterGrade = letter.Grade;
                    result.Remarks = letter.Remarks;
                }
                else if (GradeTypeId == 2)
                {
                    //Shishu 95-100 = A+(G)
                    //90-94.99 = A+
                    //85-89.99 = A
                    //80-84.99 = A-
                    //70-79.99 = B
                    //60-69.99 = C
                    //50-59.99 = D
                    //Less than 50 = F
                    
                    decimal percent = result.ObtainedMarks / result.TotalMarks * 100;
                    // Example: 178.5 of 200 gives 89.25, which stays 89.25 after rounding and
                    // falls in the 85–89.99 band, "A". If TotalMarks is zero, the division throws.
                    percent = Math.Round(percent, 2, MidpointRounding.AwayFromZero);
                    var letter = shishuGrades.First(g => percent >= g.Min && percent <= g.Max);
                    result.OverallFail = letter.Grade.Equals("F");
                    result.LetterGrade = letter.Grade;
                    result.Remarks = letter.Remarks;
                }
                else
                {
                    

                    decimal percent = result.ObtainedMarks / result.TotalMarks * 100;
                    // The percentage is rounded to a whole number away from zero. Example: 449.5
                    // of 500 gives 89.9, which rounds to 90 and falls in "A+ (G)", while 89.49
                    // would round to 89 and get "A+".
                    percent = Math.Round(percent, 0, MidpointRounding.AwayFromZero);
                    var letter = threeGrades.First(g => percent >= g.Min && percent <= g.Max);
                    result.OverallFail = letter.Grade.Equals("F");
                    result.LetterGrade = letter.Grade;
                    result.Remarks = letter.Remarks;
                }

                // GPA, grade point, credits and highest marks are written as zero, and Merit is
                // reset to empty before the merit step.
                result.LetterGradePoint = 0.0m;
                result.HighestMarks = 0m;
                result.Gpa = 0.0m;
                result.Credits = 0.0m;
                result.Merit = string.Empty;
                results.Add(result);
                Thread.Sleep(10);
                bgWorker.ReportProgress(i);
                if (progressBarControl1.InvokeRequired == true)
                {
                    // The position follows i, so after the last student it equals Maximum.
                    progressBarControl1.Invoke(new Action(() => progressBarControl1.Position = i));
                }
                else
                {
                    progressBarControl1.Position = i;
                }
                i++;
                // Cancellation is checked after each student, so a cancel returns before Publish,
                // leaves the published results untouched and closes the form.
                if (bgWorker.CancellationPending)
                {
                    // e.Cancel makes RunWorkerCompleted report Cancelled. Returning here skips the
                    // merit step and Publish, so nothing is written.
                    e.Cancel = true;
                    bgWorker.ReportProgress(0);
                    this.Invoke(new Action(() => this.Close()));
                    return;
                }
            }
            // With no students, Max on the empty list throws, so the worker completes with an
            // error and Publish is never called.
            var highestMarks = results.Max(x => x.ObtainedMarks);
            var totalMarks = results.Max(x => x.TotalMarks);
            // The sequence returned by Result.ProcessForMerit, not the results list itself, is
            // what Publish writes.
            var meritResults = UpdateMerit(results, highestMarks, totalMarks);
            // Success remains false when a cancel rolls Publish back, yet the form still closes
            // below, so callers must check Success instead of relying on the dialog closing.
            if (Publish(SessionId, ClassId, GroupId, ExamId, meritResults, () => bgWorker.CancellationPending))
            {
                // This sets e.Cancel when Publish returns false, which happens when cancellation
                // was pending at its final check.
                bgWorker.ReportProgress(100);
                Success = true;
            }
            else
                e.Cancel = true;
            // The form is closed through Invoke after both a commit and a rollback; an exception
            // from Publish skips this close and reaches RunWorkerCompleted as e.Error.
            if (this.InvokeRequired == true)
            {
                this.Invoke(new Action(() => this.Close()));
            }
            else
                this.Close();
        }

        private void OnProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the UI thread after OnDoWork returns or throws. Cancelled covers both the
        /// in-loop cancel and a Publish that returned false, and Error covers a thrown exception,
        /// such as one from First, Max or Publish.
        /// </summary>
        private void OnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                lblStatus.Text = "Process was cancelled";
            }
            else if (e.Error != null)
            {
                lblStatus.Text = "There was an error running the process. The thread aborted";
            }
            else
            {
                lblStatus.Text = "Process was completed";
            }
        }

        private void Work()
        {

        }

        /// <summary>
        /// Merit ordering is delegated entirely to Result.ProcessForMerit with a second argument of
        /// 0.
        /// </summary>
        public static IEnumerable<FinalResultViewModel> UpdateMerit(List<FinalResultViewModel> results, decimal highestMarks, decimal totalMarks)
        {
            return Result.ProcessForMerit(results, 0);
        }

        /// <summary>
        /// Each call opens its own connection for one student, so marks are read with one round
        /// trip per student.
        /// </summary>
        private static List<MarksResultViewModel> GetMarks(int sessionId, int studId, int examId)
        {
            using (var con = new SqlConnection(Connection.ConnectionString()))
            {
                var param = new
                {
                    SessionId = sessionId,
                    StudId = studId,
                    ExamId = examId
                };
                // Dapper maps the anonymous object's property names to the stored procedure's
                // parameters, and ToList materializes the rows before the connection is disposed.
                return con.Query<MarksResultViewModel>("school_usp_Exam_Result", param, commandType: CommandType.StoredProcedure).ToList();
            }
        }

        /// <summary>
        /// Replaces every result row for this session, class, group and exam. The delete and all
        /// inserts share one transaction, so any failure rolls back to the previous results and
        /// is thrown on; a cancel found before the commit rolls back and returns false.
        /// </summary>
        public static bool Publish(int sessionId, int classId, int groupId, int examId, IEnumerable<FinalResultViewModel> results, Func<bool> cancelled)
        {
            using (var con = new SqlConnection(Connection.ConnectionString()))
            {
                // The connection must be open before BeginTransaction, and every command below is
                // tied to this transaction.
                con.Open();
                using (var tran = con.BeginTransaction())
                {
                    try
                    {
                        //first delete all results
                        using (var cmd = new SqlCommand("DELETE FROM [School.Result] WHERE SessionId=@SessionId AND ClassId=@ClassId AND GroupId=@GroupId AND ExamId=@ExamId", con))
                        {
                            cmd.Transaction = tran;
                            cmd.Parameters.AddWithValue("@SessionId", sessionId);
                            cmd.Parameters.AddWithValue("@ClassId", classId);
                            cmd.Parameters.AddWithValue("@GroupId", groupId);
                            cmd.Parameters.AddWithValue("@ExamId", examId);
                            // The delete runs inside the transaction, so the old rows come back if
                            // any later insert fails or the cancel check rolls back.
                            cmd.ExecuteNonQuery();
                        }
                        using (var cmd = new SqlCommand("school_usp_Result_Publish", con))
                        {
                            cmd.Transaction = tran;
                            cmd.CommandType = CommandType.StoredProcedure;
                            foreach (var result in results)
                            {
                                // One command is reused for every row, so its parameters are
                                // cleared each time; without this, AddWithValue would add a second
                                // set of parameters with the same names and execution would fail.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@SessionId", sessionId);
                                cmd.Parameters.AddWithValue("@ClassId", classId);
                                cmd.Parameters.AddWithValue("@GroupId", groupId);
                                cmd.Parameters.AddWithValue("@ExamId", examId);
                                cmd.Parameters.AddWithValue("@StudId", result.StudId);
                                cmd.Parameters.AddWithValue("@TotalMarks", result.TotalMarks);
                                cmd.Parameters.AddWithValue("@ObtainedMarks", result.ObtainedMarks);
                                cmd.Parameters.AddWithValue("@HighestMarks", result.HighestMarks);
                                cmd.Parameters.AddWithValue("@Gpa", result.Gpa);
                                cmd.Parameters.AddWithValue("@LetterGrade", result.LetterGrade);
                                cmd.Parameters.AddWithValue("@Merit", result.Merit);
                                cmd.Parameters.AddWithValue("@MeritPos", result.MeritPos);
                                cmd.Parameters.AddWithValue("@Remarks", result.Remarks);
                                cmd.Parameters.AddWithValue("@Credit", result.Credits);

                                cmd.ExecuteNonQuery();
                            }
                        }

                        // Cancellation is checked once, after all inserts, so a cancel made while
                        // rows are being inserted still discards the whole batch.
                        if (cancelled())
                        {
                            tran.Rollback();
                            return false;
                        }
                        tran.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        // Rolls back and passes the exception on, so the worker reports the error.
                        tran.Rollback();
                        throw;
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets a flag; the worker notices it after the current student or
            // before publishing commits, and closes the form itself.
            if (bgWorker.IsBusy)
                bgWorker.CancelAsync();
            else
                this.Close();
        }
    }
}
