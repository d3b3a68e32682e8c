/*
 * Returns the Edu.[Group] rows for one class, reading them through Dapper on a connection opened
 * and disposed within the call.
 */
using School.Libs.Dapper;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using School.Models.Edu;
using School.ViewModels.Edu;

namespace School.DbContext.Edu
{
    public class Group : School.Libs.Dapper.Connection
    {
        public static List<GroupModel> Get(int classId)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                var prop = new { ClassId = classId };
                // Group is a reserved word in T-SQL, hence the brackets.
                return connection.Query<GroupModel>("SELECT * FROM Edu.[Group] WHERE ClassId = @ClassId", prop).ToList();
            }
            
        }

        

    }
}
