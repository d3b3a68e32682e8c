/*
 * Reads and writes exam data in SQL Server through Dapper. Each method opens its own SqlConnection
 * from the inherited ConnectionString() and disposes it before returning. Queries use either
 * inline SELECTs or stored procedures, and the property names of anonymous objects become the
 * @-parameters. Marks follow a read-then-replace cycle: GetMarkEntries returns the rows for one
 * exam, class, group, section and subject, and SaveMarks replaces that set inside one transaction.
 * No state is shared between calls.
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
    public class Exam: School.Libs.Dapper.Connection
    {
        public static List<ExamViewModel> Get(int sessionId, int examTypeId)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                var prop = new { SessionId = sessionId, ExamTypeId = examTypeId };

                // ExamDateFormatted is built on the server as day/month/four-digit year with
                // slashes, so callers get a display string beside the raw ExamDate; rows come
                // newest first.
                var result = connection.Query<ExamViewModel>("SELECT *, FORMAT(e.ExamDate, 'dd/MM/yyyy') AS ExamDateFormatted FROM Edu.Exam e WHERE e.SessionId = @SessionId AND e.ExamTypeId = @ExamTypeId ORDER BY e.ExamDate DESC", prop).ToList();
                return result;
            }
        }

        public static List<ExamTypeModel> GetExamTypes()
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                var result = connection.Query<ExamTypeModel>("SELECT * FROM Edu.ExamType").ToList();
                return result;
            }
        }

        public static bool Save(ExamModel input)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                // Only these five properties become parameters; ExamId is sent as well, so how an
                // existing exam is treated is decided inside usp_Edu_Exam_Save.
                var prop = new { input.ExamId, input.Name, input.ExamDate, input.ExamTypeId, input.SessionId };
                int ret = connection.Execute("usp_Edu_Exam_Save", prop, commandType: CommandType.StoredProcedure);
                // True only when the row count Dapper reports is above zero.
                return ret > 0;
            }
        }

        public static List<MarksViewModel> GetMarkEntries(int examId, int classId, int groupId, int sectionId, int subjectId)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                var prop = new { ExamId = examId, ClassId = classId, GroupId = groupId, SectionId = sectionId, SubjectId=subjectId };
                var result = connection.Query<MarksViewModel>("usp_Edu_Exam_Marks_Get", prop, commandType: CommandType.StoredProcedure).ToList();
                return result;
            }
        }

        /// <summary>
        /// The delete key is taken from the first entry only, so every entry is expected to share
        /// its exam, class, group, section and subject; entries with other keys are saved without
        /// their old rows being deleted.
        /// </summary>
        public static bool SaveMarks(List<MarksViewModel> marks)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString()))
            {
                // The connection must be open before BeginTransaction, and each Execute below
                // passes the transaction so every call belongs to it.
                con.Open();
                using (var transaction = con.BeginTransaction())

                {
                    try
                    {
                        // An empty list makes First throw here, inside the try, so the transaction
                        // is rolled back and false is returned.
                        var firstObj = marks.First();
                        var prop = new { ExamId = firstObj.ExamId, ClassId = firstObj.ClassId, GroupId = firstObj.GroupId, SectionId = firstObj.SectionId, SubjectId = firstObj.SubjectId };
                        // The delete runs first and in the same transaction as the per-student
                        // saves, so a failure in any save also undoes it.
                        con.Execute("usp_Edu_Marks_Delete", prop, transaction, commandType: CommandType.StoredProcedure);
                        foreach (var entry in marks)
                        {
                            var entryProp = new {
                                ExamId = entry.ExamId,
                                ClassId = entry.ClassId,
                                GroupId = entry.GroupId,
                                SectionId = entry.SectionId,
                                StudentId = entry.StudentId,
                                SubjectId = entry.SubjectId,
                                DescriptiveMarks=entry.DescriptiveMarks,
                                ObjectiveMarks =entry.ObjectiveMarks,
                                PracticalMarks = entry.PracticalMarks,
                                IsInput=entry.IsInput
                            };
                            con.Execute("usp_Edu_Mark_Save", entryProp, transaction, commandType: CommandType.StoredProcedure);
                        }
                        // Commit comes only after every entry is saved; any exception is caught,
                        // rolled back and reported only as false, and the exception itself is
                        // discarded.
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
        /// This overload, filtered by section, returns every row the publish procedure yields; the
        /// overload below returns one subject for one student.
        /// </summary>
        public static List<PublishMarksViewModel> GetMarks(int examId, int classId, int groupId, int sectionId)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                var prop = new { ExamId = examId, ClassId=classId, GroupId=groupId, SectionId=sectionId };
                var result = connection.Query<PublishMarksViewModel>("usp_Edu_Exam_Marks_Publish_Get", prop, commandType: CommandType.StoredProcedure).ToList();
                return result;
            }
        }

        public static MarksModel GetMarks(int examId, int studentId, int subjectId)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                var prop = new
                {
                    ExamId = examId,
                    StudentId = studentId,
                    SubjectId = subjectId
                };
                // QueryFirstOrDefault yields null when the procedure returns no row, and only the
                // first row when it returns several.
                var result = connection.QueryFirstOrDefault<MarksModel>("usp_Edu_Exam_Marks_Subject_Get", prop, commandType: CommandType.StoredProcedure);
                return result;
            }
        }

        public static List<GradeLineViewModel> GetGradeLines(int classId)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                var prop = new { ClassId = classId };
                var result = connection.Query<GradeLineViewModel>("usp_Edu_Grade_Line_Get", prop, commandType: CommandType.StoredProcedure).ToList();
                return result;
            }
        }

        public static List<GroupResultMonthlyViewModel> GetGroupResultMonthly(int examId, int classId, int groupId, int sectionId)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                var prop = new { ExamId = examId, ClassId = classId, GroupId = groupId, SectionId = sectionId };
                var result = connection.Query<GroupResultMonthlyViewModel>("usp_Edu_Exam_Group_Monthly", prop, commandType: CommandType.StoredProcedure).ToList();
                return result;
            }
        }

        public static List<ExamMultipleViewModel> GetMultiple(int sessionId, int examTypeId)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                var prop = new { SessionId = sessionId, ExamTypeId = examTypeId };

                var result = connection.Query<ExamMultipleViewModel>("usp_Edu_Exam_Multiple_Get", prop, commandType: CommandType.StoredProcedure).ToList();
                return result;
            }
        }

        public static List<ExamViewModel> GetTermOnly(int sessionId)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                var prop = new { SessionId = sessionId };

                // Same query as Get, but with the exam type fixed at 1 instead of passed in.
                var result = connection.Query<ExamViewModel>("SELECT *, FORMAT(e.ExamDate, 'dd/MM/yyyy') AS ExamDateFormatted FROM Edu.Exam e WHERE e.SessionId = @SessionId AND e.ExamTypeId = 1 ORDER BY e.ExamDate DESC", prop).ToList();
                return result;
            }
        }
    }
}
