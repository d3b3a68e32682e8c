/*
 * Reads and writes student, admission, roll, attendance and contact data in SQL Server through
 * static methods. Each method opens its own SqlConnection from the inherited ConnectionString()
 * and disposes it with a using block, so calls share no connection or state. Most calls use
 * Dapper's Query, Execute and ExecuteScalar with anonymous objects whose property names become
 * procedure or SQL parameters. A few use SqlCommand directly to read a return value or fill a
 * DataTable. The multi-step writes (Save, SaveNext, SectionChange, PromoteNow) run in one
 * transaction and report failure as 0 or false instead of throwing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Linq;
using School.Models;
using School.ViewModels;
using School.Libs.Dapper;
using School.Utilities;

namespace School.DbContext
{
    /// <summary>
    /// Inherits Connection for ConnectionString() and the ExecuteReader helpers used by the list
    /// methods at the end; it declares only static members, so every method is called on the type.
    /// </summary>
    public class Student : Connection
    {

        /// <summary>
        /// Dapper converts the procedure's scalar to int; there is no try block, so connection or
        /// procedure errors reach the caller.
        /// </summary>
        public static int GetNextId()
        {

            using (var connection = new SqlConnection(ConnectionString()))
            {
                var result = connection.ExecuteScalar<int>("school_usp_Student_NextId", commandType: CommandType.StoredProcedure);

                return result;
            }
        }

        public static List<StudentStatusModel> GetStatusList()
        {
            // Only status rows with Id greater than 2 are returned: with Ids 1 to 5 stored, the
            // list holds 3, 4 and 5.
            string sql = "SELECT * FROM [School.StudentStatus] WHERE Id > 2";

            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                var result = connection.Query<StudentStatusModel>(sql).ToList();
                return result;
            }
        }

        /// <summary>
        /// Returns the procedure's scalar, or -1 when anything fails, so callers must treat -1 as
        /// "not assigned".
        /// </summary>
        public static int AssignRoll(int sessionId, int classId, int groupId,int studId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                var obj = new
                {
                    SessionId = sessionId,
                    ClassId = classId,
                    GroupId = groupId,
                    StudId = studId
                };

                try
                {
                    // The (int) cast unboxes the scalar. A null result or a non-int type such as
                    // decimal throws here, and the catch below turns that into -1 as well.
                    int result = (int)connection.ExecuteScalar("school_usp_Roll_Save", obj, commandType: CommandType.StoredProcedure);
                    return result;
                }
                catch (Exception)
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// Uses a raw SqlCommand because the answer comes back as the procedure's RETURN value
        /// rather than a result set; no exception handling, so database errors propagate.
        /// </summary>
        public static int RollAvailability(int sessionId, int classId, int groupId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand("school_usp_Roll_Availability", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@SessionId", sessionId);
                    command.Parameters.AddWithValue("@ClassId", classId);
                    command.Parameters.AddWithValue("@GroupId", groupId);
                    // The name @Roll only labels the slot; a ReturnValue parameter is not sent as
                    // input, and SQL Server fills it only after the command has finished.
                    SqlParameter roll = command.Parameters.Add("@Roll", SqlDbType.Int);
                    roll.Direction = ParameterDirection.ReturnValue;

                    command.ExecuteNonQuery();

                    // Read after ExecuteNonQuery, because before execution the return-value
                    // parameter holds no value.
                    int result = roll.Value.ToInt32();
                    return result;
                }
            }
        }

        /// <summary>
        /// Changes SectionId for every listed student in one transaction and returns true only if
        /// all updates ran. An empty list commits nothing and still returns true. A row that
        /// matches no admission updates zero rows without error.
        /// </summary>
        public static bool SectionChange(List<StudentViewModel> students)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // Rows are located by session, class, group and student; only SectionId is
                        // changed.
                        string sql = "  UPDATE [School.Admission]"
                                    + " SET SectionId =@SectionId"
                                    + " WHERE SessionId = @SessionId AND ClassId = @ClassId AND GroupId = @GroupId AND StudId =@StudId";

                        using (SqlCommand command = new SqlCommand(sql,connection))
                        {
                            // A SqlCommand on a connection with a pending local transaction must
                            // be given that transaction, otherwise ExecuteNonQuery throws
                            // InvalidOperationException.
                            command.Transaction = transaction;

                            foreach (var student in students)
                            {
                                // One command object is reused for every student. Clearing first
                                // stops the same parameter names from being added a second time on
                                // the next pass.
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@SessionId", student.SessionId);
                                command.Parameters.AddWithValue("@ClassId", student.ClassId);
                                command.Parameters.AddWithValue("@GroupId", student.GroupId);
                                command.Parameters.AddWithValue("@SectionId", student.SectionId);
                                command.Parameters.AddWithValue("@StudId", student.StudId);

                                // Each update runs inside the transaction, so an exception on any
                                // student skips Commit and reaches the rollback below.
                                command.ExecuteNonQuery();
                            }
                        }
                        
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        // Rolls back every update already made in this call, so the section
                        // changes apply to all students or to none.
                        transaction.Rollback();
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Creates a student and its admission together and returns the new student id, or 0 if
        /// either step fails. The student must be saved first, because the admission needs the id
        /// that save returns.
        /// </summary>
        public static int Save(StudentModel student,AdmissionModel admission)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // Maps each StudentModel property to a parameter of the same name.
                        // SaveNext builds an identical object, so a new student column must be
                        // added in both places.
                        var studentObj = new
                        {
                            StudId = student.StudId,
                            StudName = student.StudName,
                            StudNameBengali = student.StudNameBengali,
                            DateOfBirth = student.DateOfBirth,
                            Gender = student.Gender,
                            BloodGroup = student.BloodGroup,
                            Religion = student.Religion,
                            Mobile = student.Mobile,
                            PresentAddress = student.PresentAddress,
                            PermanentAddress  = student.PermanentAddress,
                            PreviousInstitution = student.PreviousInstitution,
                            FatherName = student.FatherName,
                            FatherNameBengali = student.FatherNameBengali,
                            FatherMobile = student.FatherMobile,
                            MotherName = student.MotherName,
                            MotherNameBengali = student.MotherNameBengali,
                            MotherMobile = student.MotherMobile,
                            GuardianName = student.GuardianName,
                            GuardianNameBengali = student.GuardianNameBengali,
                            GuardianMobile = student.GuardianMobile,
                            Occupation = student.Occupation,
                            Relationship = student.Relationship,
                            Photo = student.Photo
                        };

                        // The transaction is passed explicitly because Dapper commands on this
                        // connection must enlist in it. Convert.ToInt32 turns a null scalar into
                        // 0, the same value used for failure.
                        int result = Convert.ToInt32(connection.ExecuteScalar("school_usp_Student_Save", studentObj,transaction, commandType: CommandType.StoredProcedure));

                        // Writes the new id into the caller's AdmissionModel before admissionObj
                        // is built, since the anonymous object copies admission.StudId when it is
                        // constructed. The caller's object keeps this id even if the transaction
                        // later rolls back.
                        admission.StudId = result;

                        // Each anonymous member takes the name of the property it reads, so
                        // admission.SessionId becomes the SessionId parameter, and so on.
                        var admissionObj = new
                        {
                            admission.SessionId,
                            admission.StudId,
                            admission.ClassId,
                            admission.GroupId,
                            admission.SectionId,
                            admission.Roll,
                            admission.Waiver,
                            admission.AdditionalSubjectId
                        };

                        connection.Execute("school_usp_Admission_Save", admissionObj, transaction, commandType: CommandType.StoredProcedure);

                        transaction.Commit();
                        return result;
                        
                    }
                    catch (Exception)
                    {
                        // Undoes the student insert if the admission step threw, so no student is
                        // left without an admission from this call.
                        transaction.Rollback();
                        return 0;
                    }
                }
            }
        
        }

        /// <summary>
        /// Reads from Edu.[Student] keyed on StudentId, unlike the [School.Student] table used
        /// elsewhere in this class. It returns the first matching row or null when none match.
        /// </summary>
        public static StudentModel Get(int studentId)
        {
            

            // The id is formatted straight into the SQL text rather than passed as a parameter.
            string sql = string.Format("SELECT * FROM Edu.[Student] WHERE StudentId = {0}", studentId);

            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                return connection.Query<StudentModel>(sql).FirstOrDefault();

                                      
            }
        
        }

        /// <summary>
        /// Finds students with an Admission row of Status 1 in the session. A row matches on the
        /// exact id as text, or on a substring of the name or any of the four mobile columns. For
        /// example, "017" matches any student whose own, father's, mother's or guardian's mobile
        /// contains 017.
        /// </summary>
        public static List<StudentViewModel> SearchActive(string searchText,int sessionId)
        {
            // The session id goes into the text via string.Format, while @SearchText is a Dapper
            // parameter filled from the anonymous object below.
            string sql = string.Format("SELECT s.StudId, s.StudName"
                                      + " FROM [School.Student] s"
                                      + " INNER JOIN [School.Admission] sa ON s.StudId =sa.StudId AND sa.Status =1 AND sa.SessionId = {0}"
                                      + " WHERE CAST(s.StudId AS VARCHAR(50)) = @SearchText OR s.StudName LIKE '%' + @SearchText + '%' OR s.Mobile LIKE '%' + @SearchText + '%' OR s.FatherMobile LIKE '%' + @SearchText + '%' OR s.MotherMobile LIKE '%' + @SearchText + '%' OR s.GuardianMobile LIKE '%' + @SearchText + '%'", sessionId);

            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                // A null search becomes an empty string. '%' + '' + '%' then matches every
                // non-null name, so all Status 1 students of the session are returned.
                return connection.Query<StudentViewModel>(sql, new { SearchText = searchText ?? string.Empty }).ToList();
            }
        }

        /// <summary>
        /// Same search as SearchActive, but it joins only admissions with Status 0.
        /// </summary>
        public static List<StudentViewModel> SearchInactive(string searchText, int sessionId)
        {
            string sql = string.Format("SELECT s.StudId, s.StudName"
                                      + " FROM [School.Student] s"
                                      + " INNER JOIN [School.Admission] sa ON s.StudId =sa.StudId AND sa.Status =0 AND sa.SessionId = {0}"
                                      + " WHERE CAST(s.StudId AS VARCHAR(50)) = @SearchText OR s.StudName LIKE '%' + @SearchText + '%' OR s.Mobile LIKE '%' + @SearchText + '%' OR s.FatherMobile LIKE '%' + @SearchText + '%' OR s.MotherMobile LIKE '%' + @SearchText + '%' OR s.GuardianMobile LIKE '%' + @SearchText + '%'", sessionId);

            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                // A null search becomes an empty string, which lists every Status 0 admission of
                // the session that has a non-null name.
                return connection.Query<StudentViewModel>(sql, new { SearchText = searchText ?? string.Empty }).ToList();
            }
        }

        /// <summary>
        /// Same search as SearchActive, but with no Status condition, so admissions of any status
        /// in the session match.
        /// </summary>
        public static List<StudentViewModel> SearchAll(string searchText, int sessionId)
        {
            string sql = string.Format("SELECT s.StudId, s.StudName"
                                      + " FROM [School.Student] s"
                                      + " INNER JOIN [School.Admission] sa ON s.StudId =sa.StudId AND sa.SessionId = {0}"
                                      + " WHERE CAST(s.StudId AS VARCHAR(50)) = @SearchText OR s.StudName LIKE '%' + @SearchText + '%' OR s.Mobile LIKE '%' + @SearchText + '%' OR s.FatherMobile LIKE '%' + @SearchText + '%' OR s.MotherMobile LIKE '%' + @SearchText + '%' OR s.GuardianMobile LIKE '%' + @SearchText + '%'", sessionId);

            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                return connection.Query<StudentViewModel>(sql, new { SearchText = searchText ?? string.Empty }).ToList();
            }
        }

        /// <summary>
        /// When everything is true the search also covers the four mobile columns; when false it
        /// matches only the id and a name substring. Both forms keep only admissions with Status 1.
        /// </summary>
        public static List<StudentViewModel> SearchActiveAdmittable(string searchText, int sessionId,bool everything)
        {
            string sql = string.Empty;

            // The OR group is wrapped in parentheses so that AND (sa.Status = 1) limits the whole
            // search. Without them AND binds tighter and would restrict only the last LIKE.
            if(everything)
                sql = string.Format("SELECT s.StudId, s.StudName"
                                          + " FROM [School.Student] s"
                                          + " INNER JOIN [School.Admission] sa ON s.StudId =sa.StudId AND sa.SessionId = {0}"
                                          + " WHERE (CAST(s.StudId AS VARCHAR(50)) = @SearchText OR s.StudName LIKE '%' + @SearchText + '%' OR s.Mobile LIKE '%' + @SearchText + '%' OR s.FatherMobile LIKE '%' + @SearchText + '%' OR s.MotherMobile LIKE '%' + @SearchText + '%' OR s.GuardianMobile LIKE '%' + @SearchText + '%') AND (sa.Status = 1)", sessionId);
            else
                sql = string.Format("SELECT s.StudId, s.StudName"
                                          + " FROM [School.Student] s"
                                          + " INNER JOIN [School.Admission] sa ON s.StudId =sa.StudId AND sa.SessionId = {0}"
                                          + " WHERE (CAST(s.StudId AS VARCHAR(50)) = @SearchText OR s.StudName LIKE '%' + @SearchText + '%') AND (sa.Status = 1)", sessionId);


            // An empty string stands in for a null search text, as in the other search methods.
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                return connection.Query<StudentViewModel>(sql, new { SearchText = searchText ?? string.Empty }).ToList();
            }
        }

        /// <summary>
        /// Returns the first admission row for the session and student, or null when there is none.
        /// </summary>
        public static AdmissionModel GetAdmission(int sessionId,int studId)
        {
            string sql = string.Format("SELECT * FROM [School.Admission] WHERE SessionId = {0} AND StudId = {1}", sessionId, studId);

            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                return connection.Query<AdmissionModel>(sql).FirstOrDefault();
            }
        }

        /// <summary>
        /// Runs the procedure and loads its full result set into a DataTable named "Student". Load
        /// reads the reader to the end before the connection is disposed.
        /// </summary>
        public static DataTable GetStudentBasic(int sessionId,int studId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand("school_usp_Student_Basic", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@SessionId", sessionId);
                    command.Parameters.AddWithValue("@StudId", studId);

                    DataTable result = new DataTable("Student");
                    result.Load(command.ExecuteReader());
                    return result;
                }
            }
        }

        /// <summary>
        /// Follows the same steps as Save: the student is saved first, its returned id goes into
        /// the admission, and both steps share one transaction. The only difference is that the
        /// admission is written by school_usp_Admission_Next_Save. It returns the new id, or 0
        /// after a rollback.
        /// </summary>
        public static int SaveNext(StudentModel student, AdmissionModel admission)
        {
            
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        var studentObj = new
                        {
                            StudId = student.StudId,
                            StudName = student.StudName,
                            StudNameBengali = student.StudNameBengali,
                            DateOfBirth = student.DateOfBirth,
                            Gender = student.Gender,
                            BloodGroup = student.BloodGroup,
                            Religion = student.Religion,
                            Mobile = student.Mobile,
                            PresentAddress = student.PresentAddress,
                            PermanentAddress = student.PermanentAddress,
                            PreviousInstitution = student.PreviousInstitution,
                            FatherName = student.FatherName,
                            FatherNameBengali = student.FatherNameBengali,
                            FatherMobile = student.FatherMobile,
                            MotherName = student.MotherName,
                            MotherNameBengali = student.MotherNameBengali,
                            MotherMobile = student.MotherMobile,
                            GuardianName = student.GuardianName,
                            GuardianNameBengali = student.GuardianNameBengali,
                            GuardianMobile = student.GuardianMobile,
                            Occupation = student.Occupation,
                            Relationship = student.Relationship,
                            Photo = student.Photo
                        };

                        int result = Convert.ToInt32(connection.ExecuteScalar("school_usp_Student_Save", studentObj, transaction, commandType: CommandType.StoredProcedure));

                        // Must happen before admissionObj is created, because the anonymous object
                        // copies StudId at that point.
                        admission.StudId = result;

                        var admissionObj = new
                        {
                            admission.SessionId,
                            admission.StudId,
                            admission.ClassId,
                            admission.GroupId,
                            admission.SectionId,
                            admission.Roll,
                            admission.Waiver,
                            admission.AdditionalSubjectId
                        };

                        // Uses the same transaction as the student insert, so a failure here also
                        // undoes that insert.
                        connection.Execute("school_usp_Admission_Next_Save", admissionObj, transaction, commandType: CommandType.StoredProcedure);

                        transaction.Commit();
                        return result;

                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        return 0;
                    }
                }
            }

        }

        /// <summary>
        /// Returns the procedure's scalar as an int; Convert.ToInt32 maps a null scalar to 0.
        /// Errors are not caught.
        /// </summary>
        public static int GetAdmissionStatus(int sessionId, int studId,int classId,int groupId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                var obj = new 
                {
                    SessionId = sessionId,
                    ClassId = classId,
                    GroupId = groupId,
                    StudId = studId
                };

                var result = connection.ExecuteScalar("school_usp_Admission_Status", obj, commandType: CommandType.StoredProcedure);
                return Convert.ToInt32(result);
            }
        }

        /// <summary>
        /// Passes class and group to the procedure and maps each returned row to a SubjectModel.
        /// </summary>
        public static List<SubjectModel> GetAdditionalSubject(int classId, int groupId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                var obj = new
                        {
                            ClassId = classId,
                            GroupId = groupId,
                        };

                return connection.Query<SubjectModel>("school_usp_Subject_Addtional", obj, commandType: CommandType.StoredProcedure).ToList();
            }
        }

        /// <summary>
        /// Overload of Get that returns an int list; Dapper maps the first column of each row the
        /// procedure returns.
        /// </summary>
        public static List<int> Get(int sessionId, int classId, int groupId,int examId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                var obj = new
                {
                    SessionId = sessionId,
                    ClassId = classId,
                    GroupId = groupId,
                    ExamId = examId,
                  
                };
                var result = connection.Query<int>("school_usp_ResultStudent_Get", obj, commandType: CommandType.StoredProcedure).ToList();

                return result;
            }
        }

        /// <summary>
        /// Returns the Roll stored for the student's admission, or 0 on any error. Because First()
        /// throws when no row matches, a missing admission also yields 0.
        /// </summary>
        public static int GetRoll(int sessionId,int classId,int groupId,int studId)
        {
            try
            {
                using (IDbConnection connection = new SqlConnection(ConnectionString()))
                {
                    var obj = new
                    {
                        SessionId = sessionId,
                        ClassId = classId,
                        GroupId = groupId,
                        StudId = studId,

                    };

                    string sql = "SELECT Roll FROM [School.Admission] WHERE SessionId=@SessionId AND ClassId=@ClassId AND GroupId=@GroupId AND StudId =@StudId";

                    // First() throws InvalidOperationException on an empty result, which the outer
                    // catch turns into 0.
                    var result = connection.Query<int>(sql, obj).First();
                    return result;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Maps each row from the attendance procedure to SmsAttendanceViewModel for one session,
        /// class, group and section.
        /// </summary>
        public static List<SmsAttendanceViewModel> GetAttandanceActive(int sessionId, int classId, int groupId, int sectionId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                var obj = new
                {
                    SessionId = sessionId,
                    ClassId = classId,
                    GroupId = groupId,
                    SectionId = sectionId
                };
                var result = connection.Query<SmsAttendanceViewModel>("school_usp_AttendanceStudent_Get", obj, commandType: CommandType.StoredProcedure).ToList();

                return result;
            }
        }

        /// <summary>
        /// Like GetAttandanceActive, but it also passes the date as the Date parameter to a
        /// different procedure.
        /// </summary>
        public static List<SmsAttendanceViewModel> GetAttandanceAbsent(int sessionId, int classId, int groupId, int sectionId,DateTime date)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                var obj = new
                {
                    Date = date,

                    SessionId = sessionId,
                    ClassId = classId,
                    GroupId = groupId,
                    SectionId = sectionId
                };
                var result = connection.Query<SmsAttendanceViewModel>("school_usp_Attendance_Absent_All", obj, commandType: CommandType.StoredProcedure).ToList();

                return result;
            }
        }

        /// <summary>
        /// Loads the procedure's full result into a DataTable named "AdmitCard"; errors propagate
        /// to the caller.
        /// </summary>
        public static DataTable GetActiveStudents(int sessionId, int classId, int groupId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand("school_usp_Student_Get_Active", connection))
                {
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@SessionId", sessionId);
                    command.Parameters.AddWithValue("@Classid", classId);
                    command.Parameters.AddWithValue("@GroupId", groupId);


                    DataTable result = new DataTable("AdmitCard");
                    result.Load(command.ExecuteReader());
                    return result;
                }
            }
        }

        /// <summary>
        /// Collects the father's and mother's mobiles for one student. The HashSet drops repeats,
        /// so if both hold the same number it appears once.
        /// </summary>
        public static List<string> GetParentNumbers(int studId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                string sql = "SELECT FatherMobile, MotherMobile FROM [School.Student] WHERE StudId =" + studId;
                HashSet<string> numbers = new HashSet<string>();
                // Dapper's ExecuteReader opens the closed connection for the reader; the using
                // block disposes the connection when the method returns.
                IDataReader reader = connection.ExecuteReader(sql);
                while (reader.Read())
                {
                    // A NULL column comes back as DBNull.Value, whose ToString() is an empty
                    // string, so an empty entry can appear in the list.
                    string fatherNumber = reader["FatherMobile"].ToString();
                    string motherNumber = reader["MotherMobile"].ToString();

                    numbers.Add(fatherNumber);
                    numbers.Add(motherNumber);
                }
                // HashSet does not define an order, so callers should not rely on the father's
                // number coming first.
                return numbers.ToList();
            }
        }

        /// <summary>
        /// Returns the guardian mobile of the first matching row, or an empty string when no row
        /// matches or the column is NULL.
        /// </summary>
        public static string GetGuardianNumber(int studId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                string sql = "SELECT GuardianMobile FROM [School.Student] WHERE StudId =" + studId;
                string number = string.Empty;
                IDataReader reader = connection.ExecuteReader(sql);
                while (reader.Read())
                {
                    number = reader["GuardianMobile"].ToString();
                    // Stops after the first row; the loop acts as a single conditional read.
                    break;
                }
                return number;
            }
        }

        /// <summary>
        /// Collects up to four distinct numbers: the student's, father's, mother's and guardian's.
        /// For example, if father and guardian share one number and the mother's is NULL, the list
        /// holds the student's number, that shared number and an empty string.
        /// </summary>
        public static List<string> GetAllNumbers(int studId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                string sql = "SELECT Mobile, FatherMobile, MotherMobile, GuardianMobile FROM [School.Student] WHERE StudId =" + studId;
                HashSet<string> numbers = new HashSet<string>();
                IDataReader reader = connection.ExecuteReader(sql);
                while (reader.Read())
                {
                    string studentNumber = reader["Mobile"].ToString();
                    string fatherNumber = reader["FatherMobile"].ToString();
                    string motherNumber = reader["MotherMobile"].ToString();
                    string guardianNumber = reader["GuardianMobile"].ToString();

                    numbers.Add(studentNumber);
                    numbers.Add(fatherNumber);
                    numbers.Add(motherNumber);
                    numbers.Add(guardianNumber);
                }
                return numbers.ToList();
            }
        }

        /// <summary>
        /// Returns the student's own mobile from the first matching row, or an empty string when
        /// there is none.
        /// </summary>
        public static string GetNumber(int studId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                string sql = "SELECT Mobile FROM [School.Student] WHERE StudId =" + studId;
                string number = string.Empty;
                IDataReader reader = connection.ExecuteReader(sql);
                while (reader.Read())
                {
                    number = reader["Mobile"].ToString();
                    break;
                }
                return number;
            }
        }

        /// <summary>
        /// Runs the promote procedure once per student in one transaction and returns true only if
        /// every call succeeded. An empty list returns true without any changes.
        /// </summary>
        public static bool PromoteNow(List<ViewModels.Edu.PromoteViewModel> students, int prevSessionId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        foreach (var student in students)
                        {
                            // StudentId on the view model is sent as the StudId parameter, and the
                            // same prevSessionId goes with every student.
                            var obj = new
                            {
                                SessionId = student.SessionId,
                                StudId = student.StudentId,
                                ClassId = student.ClassId,
                                GroupId = student.GroupId,
                                SectionId = student.SectionId,
                                Roll = student.Roll,
                                PrevSessionId = prevSessionId
                            };

                            connection.Execute("school_usp_Student_Promote", obj, transaction, commandType: CommandType.StoredProcedure);
                        }
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        // Any failing student undoes the promotions already made in this call, so
                        // it returns false with nothing applied.
                        transaction.Rollback();
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when at least one admission row for the session, class and group has Status
        /// 3. HasRows answers without reading a row, and TOP 1 limits the query to one row.
        /// </summary>
        public static bool PromoteStatus(int sessionId, int classId, int groupId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();

                string sql = string.Format("SELECT TOP 1 * FROM [School.Admission] WHERE SessionId = {0} AND ClassId = {1} AND GroupId = {2} AND [Status] =3", sessionId,classId,groupId);

                using (SqlCommand command = new SqlCommand(sql,connection))
                { 
                    var reader = command.ExecuteReader();

                    return reader.HasRows;
                }
            }

        }

        /// <summary>
        /// Passes the string id to the reset procedure and returns true when it runs without
        /// throwing, or false on any exception.
        /// </summary>
        public static bool SetInitialStudentId(string id)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                try
                {
                    var obj = new
                    {
                        StudId = id
                    };

                    connection.Execute("school_usp_Student_Id_Reset", obj, commandType: CommandType.StoredProcedure);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Stores the enroll id against the student through the procedure. The bare catch turns any
        /// exception into false.
        /// </summary>
        public static bool FingerPrintSave(string studId, string enrollId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                try
                {
                    var obj = new
                    {
                        StudId = studId,
                        EnrollId = enrollId,
                    };

                    connection.Execute("school_usp_Student_Fingerprint_Save", obj, commandType: CommandType.StoredProcedure);

                    return true;
                }
                catch
                {
                    return false;
                }

            }
        }

        /// <summary>
        /// Stores the card value against the student through the procedure, returning false on any
        /// exception.
        /// </summary>
        public static bool RfIdSave(string studId, string rfidCard)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                try
                {
                    var obj = new
                    {
                        StudId = studId,
                        RfIdCard = rfidCard,
                    };

                    connection.Execute("school_usp_Student_RFID_Save", obj, commandType: CommandType.StoredProcedure);

                    return true;
                }
                catch
                {
                    return false;
                }

            }
        }

        /// <summary>
        /// Delegates to the inherited generic ExecuteReader helper with the session as the
        /// SessionId parameter; no connection is opened here.
        /// </summary>
        public static List<StudentViewModel> GetList(int sessionId)
        {
            var obj = new
            {
                SessionId = sessionId
            };
            return Connection.ExecuteReader<StudentViewModel>("school_usp_Student_List", obj);

        }

        /// <summary>
        /// Overload of GetList that adds class and group parameters and calls a different procedure
        /// through the same inherited helper.
        /// </summary>
        public static List<StudentViewModel> GetList(int sessionId, int classId, int groupId)
        {
            var obj = new
            {
                SessionId = sessionId,
                ClassId = classId,
                GroupId = groupId
            };
            return Connection.ExecuteReader<StudentViewModel>("school_usp_Student_Section_Changer_List", obj);

        }

        /// <summary>
        /// Calls the same procedure as GetList(int), but through the DataTable overload of the
        /// inherited helper, returning raw rows.
        /// </summary>
        public static DataTable GetListPrint(int sessionId)
        {
            var obj = new { SessionId = sessionId };
            var data = Connection.ExecuteReader("school_usp_Student_List", obj);
            return data; 
        }

        /// <summary>
        /// Returns the procedure's rows for the session as a DataTable through the inherited
        /// helper.
        /// </summary>
        public static DataTable GetStudentNextList(int sessionId)
        {
            var obj = new { SessionId = sessionId };
            var data = Connection.ExecuteReader("school_usp_Student_Next_List", obj);
            return data;
        }

        /// <summary>
        /// Returns the row only when exactly one comes back. Zero rows, or two rows for the same
        /// session and student, both give null.
        /// </summary>
        public static DataRow GetSingleStudent(int sessionId,int studId)
        {
            var obj = new { SessionId = sessionId, StudId = studId };
            var data = Connection.ExecuteReader("school_usp_Student_Single", obj);
            return data.Rows.Count == 1 ? data.Rows[0] : null;
        }


    }
}
