/*
 * Handles exam results: merit processing, publishing, reading back and promotion lists.
 * ProcessForMerit loads raw results into a scratch table, runs a merit procedure over them and
 * returns the ranked rows, all inside one transaction. Publish then replaces the stored results
 * for a session, class, group and exam in a single delete-then-insert transaction. The remaining
 * methods read published or monthly results and promotion candidates from stored procedures.
 */
using School.ViewModels;
using School.Utilities;
using System.Collections.Generic;
using System.Data.SqlClient;
using System;
using System.Data;
using School.Libs.Dapper;
using School.Models;
using System.Linq;
using School.ViewModels.Edu;

namespace School.DbContext
{
    public class Result : Connection
    {
        /// <summary>
        /// Republishing is all-or-nothing. The old rows for the four keys are deleted, and each
        /// supplied result is inserted under the same transaction. If any statement fails, the
        /// deletion is undone as well. An empty results sequence still deletes the existing rows,
        /// commits, and returns true.
        /// </summary>
        public static bool Publish(int sessionId, int classId, int groupId, int examId, IEnumerable<FinalResultViewModel> results)
        {
            string queryDelete = @"DELETE FROM [School.Result] WHERE SessionId=@SessionId AND ClassId=@ClassId AND GroupId=@GroupId AND ExamId=@ExamId";

            using (var con = new SqlConnection(ConnectionString()))
            {
                con.Open();

                using (SqlTransaction trn = con.BeginTransaction())
                {
                    try
                    {

                        // Deleting Result
                        using (var cmd = new SqlCommand(queryDelete, con))
                        {
                            // Every command on a connection with an open transaction must be
                            // enlisted in it, otherwise SqlClient refuses to execute it.
                            cmd.Transaction = trn;
                            cmd.Parameters.AddWithValue("@SessionId", sessionId);
                            cmd.Parameters.AddWithValue("@ClassId", classId);
                            cmd.Parameters.AddWithValue("@GroupId", groupId);
                            cmd.Parameters.AddWithValue("@ExamId", examId);
                            cmd.ExecuteNonQuery();
                        }


                        // Inserting
                        using (var cmd = new SqlCommand("school_usp_Result_Publish", con))
                        {
                            cmd.Transaction = trn;

                            cmd.CommandType = CommandType.StoredProcedure;

                            foreach (var result in results)
                            {
                                // One command object is reused for every row, so its parameters
                                // are cleared before each row is added again; otherwise the
                                // duplicate names would make the call fail.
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
                                // The model's Credits property is sent as the procedure's @Credit
                                // parameter.
                                cmd.Parameters.AddWithValue("@Credit", result.Credits);

                                cmd.ExecuteNonQuery();

                            }

                        }

                        // The commit comes only after every row is inserted, so readers never see
                        // a partly published exam.
                        trn.Commit();

                        return true;
                    }
                    catch (Exception)
                    {
                        // The rollback restores the rows deleted above, and the caller gets false
                        // instead of the exception.
                        trn.Rollback();
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Works out merit positions by staging results in the ResultProcessTemp table and letting
        /// a stored procedure rank them. The classId parameter chooses the procedure: 7 selects the
        /// Five variant, and any other value, including the default 0, selects the general one.
        /// </summary>
        internal static List<FinalResultViewModel> ProcessForMerit(List<FinalResultViewModel> results, int classId = 0)
        {
            List<FinalResultViewModel> resultForPublish = new List<FinalResultViewModel>();

            using (IDbConnection con = new SqlConnection(Connection.ConnectionString()))
            {
                con.Open();
                using (var trn = con.BeginTransaction())
                {
                    try
                    {
                        // The scratch table is emptied first, so rows left from an earlier run
                        // cannot mix with this batch.
                        con.Execute("DELETE FROM ResultProcessTemp", transaction: trn);

                        // Store Result For Process Merit
                        foreach (var result in results)
                        {
                            // Dapper maps each result object's properties to the procedure's
                            // parameters, inserting one staged row per result.
                            con.Execute("usp_Result_Process_Temp", result, trn, null, commandType: System.Data.CommandType.StoredProcedure);
                        }

                        // Process For Merit
                        if (classId == 7)
                            resultForPublish = con.Query<FinalResultViewModel>("usp_Result_Process_Merit_Five", null, trn, true, null, System.Data.CommandType.StoredProcedure).ToList();
                        else
                            resultForPublish = con.Query<FinalResultViewModel>("usp_Result_Process_Merit", null, trn, true, null, System.Data.CommandType.StoredProcedure).ToList();

                        //Delete Result
                        con.Execute("DELETE FROM ResultProcessTemp", transaction: trn );

                        // The scratch table is emptied again before the commit, so a successful
                        // run leaves no staged rows behind.
                        trn.Commit();
                    }
                    catch (Exception)
                    {
                        // On failure the work is rolled back and the error goes on to the caller,
                        // so a failure is not taken for having no results.
                        trn.Rollback();
                        throw;
                    }


                }
            }


            return resultForPublish;
        }

        /// <summary>
        /// Returns one student's published result row for the given session, class, group and exam,
        /// or null if none is stored.
        /// </summary>
        public static FinalResultViewModel GetPublishSingle(int sessionId, int classId, int groupId, int examId, int studId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                string query = $@"SELECT * FROM [School.Result] WHERE SessionId={sessionId} AND ClassId ={classId} AND GroupId ={groupId} AND ExamId={examId} AND StudId={studId}";

                return con.Query<FinalResultViewModel>(query).FirstOrDefault();
            }
        }

        /// <summary>
        /// Loads the grouped published results from a stored procedure into a DataTable named
        /// Result. DataTable.Load copies every row, so the table stays usable after the connection
        /// is disposed.
        /// </summary>
        public static DataTable GetPublish(int sessionId, int classId, int groupId, int examId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                con.Open();
                using (var cmd = new SqlCommand("school_usp_Exam_Result_Group", con))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@SessionId", sessionId);
                    cmd.Parameters.AddWithValue("@ClassId", classId);
                    cmd.Parameters.AddWithValue("@GroupId", groupId);
                    cmd.Parameters.AddWithValue("@ExamId", examId);

                    var dt = new DataTable("Result");

                    dt.Load(cmd.ExecuteReader());
                    return dt;
                }
            }
        }

        /// <summary>
        /// Works like GetPublish but calls the monthly result procedure, returning its rows in a
        /// DataTable also named Result.
        /// </summary>
        public static DataTable GetMonthlyResult(int sessionId, int classId, int groupId, int examId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                con.Open();
                using (var cmd = new SqlCommand("usp_Result_Process_Monthly", con))
                {
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@SessionId", sessionId);
                    cmd.Parameters.AddWithValue("@ClassId", classId);
                    cmd.Parameters.AddWithValue("@GroupId", groupId);
                    cmd.Parameters.AddWithValue("@ExamId", examId);

                    var dt = new DataTable("Result");

                    dt.Load(cmd.ExecuteReader());
                    return dt;
                }
            }
        }

        /// <summary>
        /// Lists promotion candidates for a session, class, group and exam, as returned by the
        /// promotion procedure.
        /// </summary>
        public static List<PromoteViewModel> GetForPromotion(int sessionId, int classId, int groupId, int examId)
        {
            string query = "school_usp_Promotion_All";

            using (var con = new SqlConnection(ConnectionString()))
            {
                var parameter = new { SessionId = sessionId, ClassId = classId, GroupId = groupId, ExamId = examId };

                var result = con.Query<PromoteViewModel>(query, parameter, null, true, null, CommandType.StoredProcedure).ToList();

                return result;

            }
        }

        /// <summary>
        /// Unlike GetForPromotion, this sends no exam id; only session, class and group go to the
        /// next-promotion procedure.
        /// </summary>
        public static List<PromoteViewModel> GetForPromotionNext(int sessionId, int classId, int groupId)
        {
            string query = "school_usp_Promotion_Next_All";

            using (var con = new SqlConnection(ConnectionString()))
            {
                var parameter = new { SessionId = sessionId, ClassId = classId, GroupId = groupId };

                var result = con.Query<PromoteViewModel>(query, parameter, null, true, null, CommandType.StoredProcedure).ToList();

                return result;

            }
        }
    }
}
