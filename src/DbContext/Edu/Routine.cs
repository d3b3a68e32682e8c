/*
 * Manages exam routines and class routines in SQL Server. Exam routines are read through a
 * procedure and replaced per exam, class and group. Class routines are read per class, group,
 * section and day and replaced the same way. Both saves delete the existing set and insert the new
 * list in one transaction on a single connection. GetReport pairs an exam routine with a seat
 * plan's students, days and class routines are read through the inherited GetQuery, and
 * GetClassRoutineForPrint returns a DataTable from a procedure.
 */
using School.Libs.Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using School.Models.Edu;
using School.ViewModels.Edu;

namespace School.DbContext.Edu
{
    public class Routine : School.Libs.Dapper.Connection
    {
        public static List<ExamRoutineModel> GetExamRoutine(int classId, int groupId, int examId)
        {
            using(SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                var prop = new { ExamId = examId, ClassId = classId, GroupId = groupId };
                var result = connection.Query<ExamRoutineModel>("usp_Edu_Exam_Routine_Get", prop, commandType: CommandType.StoredProcedure).ToList();
                return result;
            }
        }

        /// <summary>
        /// Replaces the routine of one exam, class and group; the delete key comes from the first
        /// entry, so all entries are expected to share those three values.
        /// </summary>
        public static bool Save(List<ExamRoutineModel> routine)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString()))
            {
                con.Open();
                using (var transaction = con.BeginTransaction())

                {
                    try
                    {
                        // An empty list throws here, inside the try, so the transaction is rolled
                        // back and false is returned.
                        var firstObj = routine.First();
                        var sqlDelete = "DELETE Edu.[ExamRoutine] WHERE ExamId = @ExamId AND ClassId = @ClassId AND GroupId = @GroupId";
                        using (SqlCommand command = new SqlCommand(sqlDelete, con))
                        {
                            // SqlCommand does not pick up the connection's open transaction on its
                            // own; without this assignment ExecuteNonQuery throws while the
                            // transaction is pending.
                            command.Transaction = transaction;
                            command.Parameters.AddWithValue("@ExamId", firstObj.ExamId);
                            command.Parameters.AddWithValue("@ClassId", firstObj.ClassId);
                            command.Parameters.AddWithValue("@GroupId", firstObj.GroupId);

                            command.ExecuteNonQuery();
                        }

                        var sqlInsert = "INSERT INTO Edu.[ExamRoutine] (ExamId, ClassId, GroupId, SubjectId, [Date], [Time], [Day]) VALUES (@ExamId, @ClassId, @GroupId, @SubjectId, @Date, @Time, @Day)";
                        // One command object is reused for every row, so only its parameters
                        // change per iteration.
                        using (SqlCommand command = new SqlCommand(sqlInsert, con))
                        {
                            command.Transaction = transaction;
                            foreach (var entry in routine)
                            {
                                // Clearing first keeps only this entry's seven parameters; without
                                // it the second pass would add a second @ExamId and so on.
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@ExamId", entry.ExamId);
                                command.Parameters.AddWithValue("@ClassId", entry.ClassId);
                                command.Parameters.AddWithValue("@GroupId", entry.GroupId);
                                command.Parameters.AddWithValue("@SubjectId", entry.SubjectId);
                                command.Parameters.AddWithValue("@Date", entry.Date);
                                command.Parameters.AddWithValue("@Time", entry.Time);
                                command.Parameters.AddWithValue("@Day", entry.Day);
                                command.ExecuteNonQuery();
                            }
                        }
                        // Commit comes only once the delete and every insert have succeeded; any
                        // failure rolls back both and returns false.
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        return false;
                    }
                }

            }
        }

        /// <summary>
        /// Builds the report from two independent reads: the seat plan's class, group and exam
        /// select the routine, and its SeatPlanId selects the students.
        /// </summary>
        public static ExamRoutineReportViewModel GetReport(SeatPlanModel seatPlan)
        {
            var result = new ExamRoutineReportViewModel();
            var routine = GetExamRoutine(seatPlan.ClassId, seatPlan.GroupId, seatPlan.ExamId);
            var students = SeatPlan.GetReportStudents(seatPlan.SeatPlanId);
            result.Routines = routine;
            result.Students = students;
            return result;
        }

        public static List<DayModel> GetDays()
        {
            var query = "SELECT * FROM Edu.[Day]";
            return GetQuery<DayModel>(query);
        }

        public static List<ClassRoutineModel> GetClassRoutine(int classId, int groupId, int sectionId, int dayId)
        {
            // The four integer ids are formatted into the query text, so GetQuery receives only
            // the finished string.
            var query = string.Format("SELECT * FROM Edu.[ClassRoutine] WHERE ClassId={0} AND GroupId={1} AND SectionId={2} AND DayId = {3}", classId, groupId, sectionId, dayId);
            return GetQuery<ClassRoutineModel>(query);
        }

        /// <summary>
        /// Same delete-then-insert pattern as Save, keyed by class, group, section and day taken
        /// from the first entry, so one call replaces one day's routine for one section; an empty
        /// list returns false.
        /// </summary>
        public static bool SaveClassRoutine(List<ClassRoutineModel> routine)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString()))
            {
                con.Open();
                using (var transaction = con.BeginTransaction())

                {
                    try
                    {
                        var firstObj = routine.First();
                        var sqlDelete = "DELETE Edu.[ClassRoutine] WHERE ClassId=@ClassId AND GroupId =@GroupId AND SectionId= @SectionId AND DayId = @DayId";
                        using (SqlCommand command = new SqlCommand(sqlDelete, con))
                        {
                            command.Transaction = transaction;
                            command.Parameters.AddWithValue("@ClassId", firstObj.ClassId);
                            command.Parameters.AddWithValue("@GroupId", firstObj.GroupId);
                            command.Parameters.AddWithValue("@SectionId", firstObj.SectionId);
                            command.Parameters.AddWithValue("@DayId", firstObj.DayId);
                            command.ExecuteNonQuery();
                        }

                        var sqlInsert = "INSERT INTO Edu.[ClassRoutine] (ClassId, GroupId, SectionId, DayId, StartTime, EndTime, SubjectId, TeacherId) VALUES ( @ClassId, @GroupId, @SectionId, @DayId, @StartTime, @EndTime, @SubjectId, @TeacherId)";
                        using (SqlCommand command = new SqlCommand(sqlInsert, con))
                        {
                            // As in Save, the insert command must carry the transaction to run on
                            // a connection that has one open.
                            command.Transaction = transaction;
                            foreach (var entry in routine)
                            {
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@ClassId", entry.ClassId);
                                command.Parameters.AddWithValue("@GroupId", entry.GroupId);
                                command.Parameters.AddWithValue("@SectionId", entry.SectionId);
                                command.Parameters.AddWithValue("@DayId", entry.DayId);
                                command.Parameters.AddWithValue("@StartTime", entry.StartTime);
                                command.Parameters.AddWithValue("@EndTime", entry.EndTime);
                                command.Parameters.AddWithValue("@SubjectId", entry.SubjectId);
                                command.Parameters.AddWithValue("@TeacherId", entry.TeacherId);
                                command.ExecuteNonQuery();
                            }
                        }
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        return false;
                    }
                }

            }
        }

        public static DataTable GetClassRoutineForPrint(int classId, int groupId, int sectionId)
        {
            var prop = new { ClassId = classId, GroupId = groupId, SectionId = sectionId };
            // The inherited ExecuteReader receives the procedure name and parameter object and
            // returns the resulting rows as a DataTable.
            var dt = ExecuteReader("usp_Edu_ClassRoutine_Get", prop);
            return dt;
        }
    }
}
