/*
 * Reads every job nature row and saves one by Id and Name through a stored procedure, using a
 * separate Dapper connection per call.
 */
namespace School.DbContext
{
    using Libs.Dapper;
    using Models;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    public class JobNature : Connection
    {
        public static List<JobNatureModel> Get()
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                return db.Query<JobNatureModel>("SELECT * FROM [School.JobNature]").ToList();
            }
        }

        public static bool Save(JobNatureModel input)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                var param = new { input.Id, input.Name };
                var row = db.Execute("School_usp_JobNature_Save", param, commandType: CommandType.StoredProcedure);
                // True only when the procedure reports an affected row; a reported zero becomes
                // false, not an error.
                return row > 0;
            }
        }
    }
}
