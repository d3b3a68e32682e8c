/*
 * Data access for students: single and searched lookups, admission details, section changes,
 * combined student-plus-admission saves, inactivation and promotion lists. Every method opens its
 * own SqlConnection from ConnectionString() or goes through the base Connection helpers. Most work
 * is delegated to stored procedures whose parameters are built from anonymous objects. The
 * multi-step writes, SaveSectionChanger and SaveWithAdmission, run on one explicit transaction and
 * report failure through their return value instead of throwing.
 */
using School.Libs.Dapper;
using School.Models.Acc;
using School.Models.Edu;
using School.ViewModels.Edu;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace School.DbContext.Edu
{
    public class Student : Connection
    {
        #region Student
        /// <summary>
        /// Returns null when the procedure yields no row for this session and student, and maps
        /// only the first row if several come back. The @ in the anonymous member names is the C#
        /// verbatim prefix, so Dapper sees plain names such as SessionId.
        /// </summary>
        public static StudentViewModel Get(int sessionId, int studentId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var parms = new { @SessionId = sessionId, @StudentId = studentId };
                var Student = con.QueryFirstOrDefault<StudentViewModel>("usp_Edu_Student_Single_Get", parms,
                    commandType: CommandType.StoredProcedure);
                return Student;
            }

        }
        
        public static List<StudentViewModel> Search(string searchText, int sessionId)
        {
            var parms = new { @SessionId=sessionId, @SearchText = searchText };
            using (var con = new SqlConnection(ConnectionString()))
            {
                var student = con.Query<StudentViewModel>("usp_Edu_Student_Search", parms, commandType: CommandType.StoredProcedure).ToList();
                return student;
            }

        }
        /// <summary>
        /// Unlike the two-argument overload, this one is not tied to a session and maps into
        /// StudentModel. Query buffers every row before FirstOrDefault picks the first, or returns
        /// null when there are none.
        /// </summary>
        public static StudentModel Get(int studentId)
        {
            var parms = new { @StudentId = studentId };
            using (var con = new SqlConnection(ConnectionString()))
            {
                var student = con.Query<StudentModel>("usp_Edu_Student_Basic_Get", parms, commandType: CommandType.StoredProcedure).FirstOrDefault();
                return student;
            }
        }
        public static AdmissionViewModel GetAdmission(int sessionId, int studentId)
        {
            using (IDbConnection con = new  SqlConnection(ConnectionString()))
            {
                var parms = new {@SessionId= sessionId, @StudentId = studentId };
                var admission = con.Query<AdmissionViewModel>("usp_Edu_Admission_Get", parms, commandType: CommandType.StoredProcedure).FirstOrDefault();
                return admission;
            }
        }

        /// <summary>
        /// Dapper turns a null or DBNull scalar into 0, so 0 comes back both when the procedure
        /// yields nothing and when it yields 0.
        /// </summary>
        public static int GetNextId()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var id = con.ExecuteScalar<int>("usp_Edu_Student_NextId", commandType: CommandType.StoredProcedure);
                return id;
            }
        }

        /// <summary>
        /// Convert.ToInt32 maps a null scalar to 0 but throws on DBNull, so a procedure that
        /// selects a SQL NULL makes this method throw.
        /// </summary>
        public static int GetAdmissionStatus(int sessionId, int studentId,int classId,int groupId)
        {
            using (IDbConnection con = new SqlConnection(ConnectionString()))
            {
                var parms = new { @SessionId = sessionId,@ClassId=classId,@GroupId=groupId, @StudentId = studentId };
                var retVal = con.ExecuteScalar("usp_Edu_Admission_Status", parms, commandType: CommandType.StoredProcedure);
                return Convert.ToInt32(retVal);
            }
        }

        
        #region section changer

        /// <summary>
        /// The list comes from the base class ExecuteReader helper rather than from a local
        /// connection.
        /// </summary>
        public static List<StudentViewModel> GetListSectionChanger(int sessionId,int classId,int groupId)
        {
            var parms = new { @SessionId=sessionId, @ClassId = classId, @GroupId = groupId };
            var list = Connection.ExecuteReader<StudentViewModel>("usp_Edu_Section_Changer_Student_List", parms);
            return list;
        }

        /// <summary>
        /// Updates section and roll on each student's admission row, matched on session, class,
        /// group and student, inside one transaction. A student with no matching row updates
        /// nothing and raises no error. Any exception rolls everything back and returns false; an
        /// empty list commits nothing and returns true.
        /// </summary>
        public static bool SaveSectionChanger(List<StudentViewModel> students)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                con.Open();
                using (var trans = con.BeginTransaction())
                {
                    try
                    {
                        const string sqlText = "  UPDATE Edu.[Admission] SET SectionId =@SectionId, Roll=@Roll WHERE SessionId = @SessionId AND ClassId = @ClassId AND GroupId = @GroupId AND StudentId =@StudentId";
                        using (var cmd = new SqlCommand(sqlText, con))
                        {
                            cmd.Transaction = trans;
                            foreach (var student in students)
                            {
                                // The single command is reused for every student, so its
                                // parameters are cleared before each set is added again.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@SessionId", student.SessionId);
                                cmd.Parameters.AddWithValue("@ClassId", student.ClassId);
                                cmd.Parameters.AddWithValue("@GroupId", student.GroupId);
                                cmd.Parameters.AddWithValue("@SectionId", student.SectionId);
                                cmd.Parameters.AddWithValue("@Roll", student.Roll);
                                cmd.Parameters.AddWithValue("@StudentId", student.StudentId);
                                cmd.ExecuteNonQuery();
                            }
                        }

                        trans.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        trans.Rollback();
                        return false;
                    }
                }

            }
        }


        #endregion

        /// <summary>
        /// Saves the student first, then the admission that references it, in one transaction, and
        /// returns the student id from the first procedure, or 0 on failure. For example, if
        /// usp_Edu_Student_Save returns 57, admission.StudentId becomes 57 before the admission
        /// save; if that second call throws, both writes roll back and 0 is returned.
        /// </summary>
        public static int SaveWithAdmission(StudentModel student, AdmissionModel admission)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                con.Open();
                using (var trans = con.BeginTransaction())
                {
                    try
                    {
                        var p = new
                        {
                            @StudentId = student.StudentId, @Name = student.Name, @NameBengali = student.NameBengali,
                            @DateOfBirth = student.DateOfBirth, @GenderId = student.GenderId, @BloodGroupId = student.BloodGroupId,
                            @ReligionId = student.ReligionId, @Mobile = student.Mobile, @PresentAddress = student.PresentAddress,
                            @PermanentAddress = student.PermanentAddress, @PreviousInstitution = student.PreviousInstitution,
                            @FatherName = student.FatherName, @FatherNameBengali = student.FatherNameBengali, @FatherMobile = student.FatherMobile,
                            @MotherName = student.MotherName, @MotherNameBengali = student.MotherNameBengali,
                            @MotherMobile = student.MotherMobile,
                            @GuardianName = student.GuardianName, @GuardianNameBengali = student.GuardianNameBengali,
                            @GuardianMobile = student.GuardianMobile,
                            @Remarks = student.Remarks, @RelationId = student.RelationId, @Photo = student.Photo, @AdmissionDate = student.AdmissionDate
                        };

                        var retVal = Convert.ToInt32(con.ExecuteScalar("usp_Edu_Student_Save", p, trans, commandType: CommandType.StoredProcedure));
                        // This changes the caller's admission object, which keeps the id even when
                        // the transaction is later rolled back.
                        admission.StudentId =Convert.ToInt32(retVal);

                        var p2 = new
                        {
                            @SessionId=admission.SessionId, @StudentId = admission.StudentId, @ClassId = admission.ClassId,
                            @GroupId = admission.GroupId, @SectionId = admission.SectionId, @Roll = admission.Roll, @Waiver = admission.Waiver,@OptionalSubjectId=admission.OptionalSubjectId
                        };
                        // Passing trans is required because the connection has an open
                        // transaction; without it, SqlClient rejects the command.
                        con.Execute("usp_Edu_Admission_Save", p2, trans, commandType: CommandType.StoredProcedure);
                        trans.Commit();
                        return retVal;
                    }
                    catch (Exception)
                    {
                        trans.Rollback();
                        return 0;
                    }
                    
                }

            }

        }
        
        /// <summary>
        /// Returns the session's student list as an untyped DataTable built by the base
        /// ExecuteReader helper.
        /// </summary>
        public static DataTable GetList(int sessionId)
        {
            var parms = new { @SessionId = sessionId };
            var list = ExecuteReader("usp_Edu_Student_List", parms);
            return list;

        }
        /// <summary>
        /// Same shape as Search, but runs the waiver search procedure.
        /// </summary>
        public static List<StudentViewModel> SearchWaiver(string searchText, int sessionId)
        {
            var parms = new { @SessionId = sessionId, @SearchText = searchText };
            using (var con = new SqlConnection(ConnectionString()))
            {
                var student = con.Query<StudentViewModel>("usp_Edu_Student_Search_Waiver", parms, commandType: CommandType.StoredProcedure).ToList();
                return student;
            }
        }
        public static DataTable GetAttendanceSheet(int sessionId,int classId,int groupId,int sectionId,int genderId)
        {
            var row = new { @SessionId = sessionId, @ClassId = classId, @GroupId = groupId, @SectionId = sectionId,@GenderId=genderId };
            var dt = ExecuteReader("usp_Edu_Attendance_Sheet_Get", row);
            // Consumers that look up this table by name depend on the exact value Student.
            dt.TableName = "Student";
            return dt;
        }
        

        #endregion

        #region Student Transfer

        /// <summary>
        /// Loads every inactive reason row, mapping columns to InactiveReasonModel properties by
        /// name.
        /// </summary>
        public static List<InactiveReasonModel> GetInactiveReasons()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                return con.Query<InactiveReasonModel>("SELECT * FROM Edu.[InactiveReason]").ToList();
            }
        }
        /// <summary>
        /// Marks the student inactive through one procedure call, with no explicit transaction.
        /// </summary>
        public static bool StudentTransfer(int sessionId,int studentId,int classId,int groupId,DateTime actionDate,string remarks,int inactiveReasonId,int userId)
        {
            using (IDbConnection con = new SqlConnection(ConnectionString()))
            {
                var parms = new
                {
                    SessionId=sessionId, ClassId=classId, GroupId=groupId, StudentId=studentId,
                    InactiveReasonId=inactiveReasonId,ActionDate=actionDate,Remarks=remarks,UserId=userId
                };
                try
                {
                    var row = con.Execute("usp_Edu_Student_Inactive_Save", parms, commandType: CommandType.StoredProcedure);
                    // Success means exactly two rows were reported affected. Any other count
                    // returns false, including 0 and the -1 that ADO.NET reports when the
                    // procedure sets NOCOUNT ON, and so does any exception.
                    return row == 2;
                }
                catch (Exception)
                {
                    return false;
                }

            }
        }
        #endregion

        #region Students Promote

        /// <summary>
        /// Maps the rows of the promotable-student procedure for the given session, class, group
        /// and exam to PromoteViewModel.
        /// </summary>
        public static List<PromoteViewModel> GetPromotableStudents(int sessionId, int classId, int groupId, int examId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var parms = new{ SessionId=sessionId, ClassId=classId, GroupId=groupId, ExamId=examId };
                var students = con.Query<PromoteViewModel>("usp_Edu_Student_Promotable_List",parms,commandType:CommandType.StoredProcedure).ToList();
                return students;

            }

        }
        #endregion
    }
}
