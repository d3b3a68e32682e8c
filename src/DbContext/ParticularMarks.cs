/*
 * Lists the marks rows for exam particulars by group and subject and saves one row through a
 * stored procedure, using Dapper over a fresh SqlConnection per call.
 */
using System.Collections.Generic;
using System.Linq;
using School.Libs.Dapper;
using System.Data.SqlClient;
using School.Models;
using School.ViewModels;
using System.Data;

namespace School.DbContext
{
    public class ParticularMarks : Connection
    {
        public static List<ParticularMarksViewModel> Get(int groupId, int subjectId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                // StatusName is computed in SQL: Status 1 gives Active, and any other value, NULL
                // included, gives Inactive, because IIF takes its false branch when the comparison
                // is unknown.
                var query = $"SELECT *, IIF([Status] = 1, 'Active','Inactive') AS StatusName FROM [School.ExamParticularMarks] WHERE GroupId ={groupId} AND SubjectId = {subjectId}";
                return connection.Query<ParticularMarksViewModel>(query).ToList();
            }
        }

        public static bool Save(ParticularMarksModel input)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                // The anonymous object's property names become the procedure's parameter names;
                // the result is true when at least one row was affected.
                var model = new {input.GroupId, input.SubjectId, input.Id, input.Name, input.Status, input.Marks, input.PassMarks };
                var count = connection.Execute("school_usp_ExamParticularMarks_Save", model, commandType: CommandType.StoredProcedure);
                return count > 0;
            }
        }
    }
}
