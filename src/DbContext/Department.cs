/*
 * Lists every department row and saves one through a stored procedure that receives only Id and
 * Name. Both methods use Dapper on a connection created and disposed within the call.
 */
namespace School.DbContext
{
    using Libs.Dapper;
    using Models;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Collections.Generic;

    public class Department : Connection
    {
        public static List<DepartmentModel> Get()
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                return db.Query<DepartmentModel>("SELECT * FROM [School.Department]").ToList();
            }
        }

        public static bool Save(DepartmentModel input)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                var param = new { input.Id, input.Name };
                var row = db.Execute("School_usp_Department_Save", param, commandType: CommandType.StoredProcedure);
                // Returns false, not an exception, when the procedure reports no affected rows.
                return row > 0;
            }
        }
    }
}
