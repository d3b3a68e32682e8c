/*
 * Reads exam particulars and their per group and subject rows, and saves a particular through a
 * stored procedure via Dapper, each call opening its own connection.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using School.Libs.Dapper;
using School.Models;
using System.Data.SqlClient;
using School.ViewModels;

namespace School.DbContext
{
    public class Particular : Connection
    {
        /// <summary>
        /// Returns every particular row, with Dapper matching columns to ParticularModel properties
        /// by name.
        /// </summary>
        public static List<ParticularModel> Get()
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var query = $"SELECT * FROM [School.ExamParticular]";
                return connection.Query<ParticularModel>(query).ToList();
            }
        }
        /// <summary>
        /// This overload reads the particular marks table, filtered by group and subject, with both
        /// ids written straight into the query text.
        /// </summary>
        public static List<ParticularViewModel> Get(int groupId, int subjectId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var query = $"SELECT * FROM [School.ExamParticularMarks] WHERE GroupId={groupId} AND SubjectId ={subjectId}";
                return connection.Query<ParticularViewModel>(query).ToList();
            }
        }

        /// <summary>
        /// Only Id and Name are sent as procedure parameters; the result is true when Dapper
        /// reports at least one affected row.
        /// </summary>
        public static bool Save(ParticularModel input)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var model = new {input.Id, input.Name};
                var count = connection.Execute("school_usp_ExamParticular_Save", model, commandType: CommandType.StoredProcedure);
                return count > 0;
            }
        }
    }
}
