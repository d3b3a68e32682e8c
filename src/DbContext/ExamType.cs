/*
 * Lists exam types, either all of them or only those flagged IsTermType, and saves one through a
 * stored procedure. Save succeeds when the procedure reports at least one affected row.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using School.Libs.Dapper;
using School.Models;

namespace School.DbContext
{
    public class ExamType : Connection
    {
        public static List<ExamTypeModel> Get()
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var exams = connection.Query<ExamTypeModel>("SELECT * FROM [School.ExamType]").ToList();
                return exams;
            }
        }

        public static List<ExamTypeModel> GetTerm()
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                // Only rows whose IsTermType column equals 1 are returned.
                var exams = connection.Query<ExamTypeModel>("SELECT * FROM [School.ExamType] WHERE IsTermType =1").ToList();
                return exams;
            }
        }

        public static bool Save(ExamTypeModel input)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                // Id, Name and IsTermType are the only fields sent to the procedure.
                var param = new { input.Id, input.Name, input.IsTermType };
                var result = connection.Execute("school_usp_ExamType_Save", param, commandType: CommandType.StoredProcedure);
                return result > 0;
            }
        }
    }
}
