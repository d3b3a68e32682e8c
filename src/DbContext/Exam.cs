/*
 * Reads and saves exams in School.Exam, each method opening and disposing its own SqlConnection
 * around a Dapper call. The two overloads named Get differ in shape. The session-only overload
 * joins the exam type name and keeps only active exams. The session-and-type overload returns
 * active and inactive exams with a computed StatusName. GetActive narrows the second query to
 * Status 1. MarksEntered checks whether any marks row exists for a student and exam.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using School.Libs.Dapper;
using School.Models;
using School.ViewModels;

namespace School.DbContext
{
    public class Exam : Connection
    {
        public static List<ExamViewModel> Get(int sessionId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                // The INNER JOIN drops any exam whose ExamTypeId has no matching row in
                // School.ExamType.
                var sql = $"SELECT se.Id, se.Name, se.Alias, se.ExamTypeId, et.Name AS ExamTypeName FROM [School.Exam] se INNER JOIN [School.ExamType] et ON se.ExamTypeId = et.Id  WHERE se.SessionId ={sessionId} AND se.Status=1";
                var exams = connection.Query<ExamViewModel>(sql).ToList();
                return exams;
            }
        }

        public static List<ExamViewModel> Get(int sessionId, int examTypeId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                // Inactive exams are included here, labelled through StatusName. GetActive applies
                // the same query plus Status = 1.
                var sql = $"SELECT *, IIF([Status] = 1, 'Active','Inactive') AS StatusName FROM [School.Exam] WHERE SessionId ={sessionId} AND ExamTypeId={examTypeId}";
                var exams = connection.Query<ExamViewModel>(sql).ToList();
                return exams;
            }
        }

        public static List<ExamViewModel> GetActive(int sessionId, int examTypeId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var sql = $"SELECT *, IIF([Status] = 1, 'Active','Inactive') AS StatusName FROM [School.Exam] WHERE SessionId ={sessionId} AND ExamTypeId={examTypeId} AND [Status] =1";
                var exams = connection.Query<ExamViewModel>(sql).ToList();
                return exams;
            }
        }

        public static bool Save(ExamModel input)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var param = new { input.ExamTypeId, input.Id, input.Name, input.Status, input.SessionId, input.Alias, input.GradeSetId };
                var result = connection.Execute("school_usp_Exam_Save", param, commandType: CommandType.StoredProcedure);
                return result > 0;
            }
        }

        public static bool MarksEntered(int studId, int examId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var sql = $"SELECT StudId FROM [School.ExamMarks] WHERE StudId ={studId} AND ExamId={examId}";
                // QueryFirstOrDefault<int> yields 0 when no row matches. For example, a student
                // with no marks for the exam gives 0, and the method returns false.
                var result = connection.QueryFirstOrDefault<int>(sql);
                return result > 0;
            }
        }
    }
}
