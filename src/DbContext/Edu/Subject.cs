/*
 * Reads subjects for a class and group in several variants, lists subject types and saves a
 * subject. Each method opens its own SqlConnection and calls a stored procedure or a fixed query
 * through Dapper. Rows are mapped to SubjectViewModel or SubjectModel by column name.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using School.Libs.Dapper;
using School.Models.Edu;
using School.ViewModels.Edu;

namespace School.DbContext.Edu
{
    public class Subject:Connection
    {

        /// <summary>
        /// Both class and group are always sent. The two-argument and three-argument overloads
        /// differ only by the exam type id and the procedure they call.
        /// </summary>
        public static List<SubjectViewModel> Get(int classId, int groupId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var param = new { @ClassId = classId, @GroupId = groupId };
                return con.Query<SubjectViewModel>("usp_Edu_Subject_Get_Class_Group", param,
                    commandType: CommandType.StoredProcedure).ToList();
            }
        }

        public static List<SubjectViewModel> GetCompulsoryAndOptional(int classId, int groupId) {
            using (var con = new SqlConnection(ConnectionString())) {
                var param = new { @ClassId = classId, @GroupId = groupId };
                return con.Query<SubjectViewModel>("usp_Edu_Subject_Get_Compulsory_Optional", param,
                    commandType: CommandType.StoredProcedure).ToList();
            }
        }

        /// <summary>
        /// C# picks this overload whenever an exam type id is passed, and that id is sent as
        /// ExamTypeId.
        /// </summary>
        public static List<SubjectViewModel> Get(int classId, int groupId,int examTypeId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var param = new { @ClassId = classId, @GroupId = groupId,@ExamTypeId=examTypeId };
                return con.Query<SubjectViewModel>("usp_Edu_Subject_Get_Class_Group_SubjectType",param,
                    commandType: CommandType.StoredProcedure).ToList();
            }
        }

        /// <summary>
        /// Unlike the other subject getters, rows map to SubjectModel.
        /// </summary>
        public static List<SubjectModel> GetCombinedSubjects(int classId, int groupId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var param = new { @ClassId = classId, @GroupId = groupId };
                var rows = con.Query<SubjectModel>("usp_Edu_Subject_Combined_Get_Class_Group", param,
                    commandType: CommandType.StoredProcedure).ToList();
                return rows;
            }
        }

        /// <summary>
        /// Sends every field of the subject, including SubjectId, to the save procedure. Success is
        /// reported when any row was affected.
        /// </summary>
        public static bool Save(SubjectModel input)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var param = new
                {
                    SubjectId = input.SubjectId, ClassId = input.ClassId, GroupId = input.GroupId,
                    Name = input.Name, Code = input.Code, Position = input.Position, CombinedId = input.CombinedId,
                    SubjectTypeId = input.SubjectTypeId, FullMarks = input.FullMarks, PassMarks = input.PassMarks,
                    DescriptiveMarks = input.DescriptiveMarks, ObjectiveMarks = input.ObjectiveMarks, PracticalMarks = input.PracticalMarks,
                    DescriptivePassMarks = input.DescriptivePassMarks, ObjectivePassMarks = input.ObjectivePassMarks, PracticalPassMarks = input.PracticalPassMarks,
                    IsActive = input.IsActive
                };
                var retVal = con.Execute("usp_Edu_Subject_Save", param, commandType: CommandType.StoredProcedure);
                // Execute returns the affected-row count. A procedure with NOCOUNT ON yields -1,
                // so this returns false even if the write happened.
                return retVal > 0;

            }
        }

        /// <summary>
        /// Loads every subject type row with a fixed query.
        /// </summary>
        public static List<SubjectTypeModel> GetSubjectTypes()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                return con.Query<SubjectTypeModel>("SELECT * FROM Edu.[SubjectType]").ToList();
            }
        }

        /// <summary>
        /// The parameter order is groupId then classId, the reverse of the other methods, so
        /// callers must pass them in that order. Because they are typed as object, the values'
        /// runtime types decide the SQL parameter types, and Dapper sends null as DBNull.
        /// </summary>
        public static List<SubjectViewModel> GetMonthlyImportOnly(object groupId, object classId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var param = new { @ClassId = classId, @GroupId = groupId };
                var rows = con.Query<SubjectViewModel>("usp_Edu_Subject_Get_Monthly_Import", param,commandType: CommandType.StoredProcedure).ToList();
                return rows;
            }
        }
        /// <summary>
        /// Same parameter order and typing as GetMonthlyImportOnly, but run against the
        /// optional-subject procedure.
        /// </summary>
        public static List<SubjectViewModel> GetOptionalOnly(object groupId, object classId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var param = new { @ClassId = classId, @GroupId = groupId };
                var rows = con.Query<SubjectViewModel>("usp_Edu_Subject_Get_Optional", param, commandType: CommandType.StoredProcedure).ToList();
                return rows;
            }
        }
    }
}
