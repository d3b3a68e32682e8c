/*
 * Reads and saves exam marks and loads student and result tables. Marks are read by student or by
 * class for one session, exam and subject, and Save writes a whole batch in one transaction
 * through a stored procedure. The two DataTable readers use raw ADO.NET commands on an explicitly
 * opened connection, while the rest go through Dapper.
 */
using School.Libs.Dapper;
using School.Models;
using School.ViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace School.DbContext
{
    public class Marks : Connection
    {
        public static List<MarksModel> Get(int sessionId, int examId, int studId, int subjectId)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                // All four ids must match, so the list is limited to one student and one subject
                // within one session and exam.
                var sql = string.Format("SELECT * FROM [School.ExamMarks] WHERE SessionId ={0} AND ExamId ={1} AND StudId={2} AND SubjectId={3}", sessionId, examId, studId, subjectId);
                var marks = db.Query<MarksModel>(sql).ToList();
                return marks;
            }
        }

        public static List<MarksModel> GetTeacherEntry(int sessionId, int examId, int classId,  int subjectId)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                // Uses the same filter as Get, but by ClassId instead of StudId, so it returns
                // every student's rows for that subject in the class.
                var sql = string.Format("SELECT * FROM [School.ExamMarks] WHERE SessionId ={0} AND ExamId ={1} AND ClassId={2} AND SubjectId={3}", sessionId, examId, classId,  subjectId);
                var marks = db.Query<MarksModel>(sql).ToList();
                return marks;
            }
        }

        public static bool Save(List<MarksModel> marks)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                db.Open();
                using (var tr = db.BeginTransaction())
                {
                    try
                    {
                        foreach (var mark in marks)
                        {
                            // Rows with ExamPartId 0 are skipped rather than saved; a batch made
                            // only of such rows still commits and returns true.
                            if(mark.ExamPartId ==0)
                                continue;
                            var param = new { mark.SessionId, mark.ExamId, mark.StudId, mark.ClassId, mark.GroupId, mark.SubjectId, mark.ExamPartId, mark.ObtainedMarks};
                            // Passing tr makes each save part of the one transaction, so a failure
                            // on any row undoes the rows written before it.
                            db.Execute("school_usp_ExamMarks_Save", param, commandType: CommandType.StoredProcedure, transaction: tr);
                        }
                        tr.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        // Any exception rolls back the whole batch and is reported only as false.
                        tr.Rollback();
                        return false;
                    }
                }
            }
        }

        public static DataTable GetStudent(int sessionId, int classId, int groupId, int sectionId)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                // SqlCommand needs an open connection, unlike Dapper's calls, which open it
                // themselves.
                db.Open();
                // Only admissions with Status 1 are listed, ordered by Roll, each joined to the
                // student's name.
                var sql = string.Format("SELECT sa.StudId, sa.Roll, ss.StudName FROM [School.Admission] sa INNER JOIN [School.Student] ss ON sa.StudId = ss.StudId WHERE sa.SessionId ={0} AND sa.ClassId ={1} AND sa.GroupId={2} AND sa.SectionId={3} AND sa.Status =1 ORDER BY sa.Roll", sessionId, classId, groupId, sectionId);
                using(SqlCommand cmd = new SqlCommand(sql, db))
                {
                    DataTable dt = new DataTable();
                    // DataTable.Load reads the whole result before the connection is disposed, so
                    // the returned table stays usable afterwards.
                    dt.Load(cmd.ExecuteReader());
                    return dt;
                }
            }
        }

        public static DataTable GetMarksStudent(int sessionId, int classId, int groupId, int examId)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                db.Open();
                // Results come from a view, filtered by session, class, group and exam and sorted
                // by MeritPos.
                var sql = string.Format("SELECT StudId,StudName, ClassId, ClassName, GroupId, GroupName,SectionId, SectionName,Roll, ExamName, TotalMarks,ObtainedMarks,HighestMarks,Gpa,LetterGrade,Merit,Remarks,MeritPos FROM school_view_Result WHERE SessionId={0} AND ClassId ={1} AND GroupId ={2} AND ExamId={3} ORDER BY MeritPos", sessionId, classId, groupId, examId);
                using (SqlCommand cmd = new SqlCommand(sql, db))
                {
                    DataTable dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    return dt;
                }
            }
        }
    }
}
