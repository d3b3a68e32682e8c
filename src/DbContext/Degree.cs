/*
 * Reads and saves degree lookup rows through Dapper. Get returns the whole table and Save sends Id
 * and Name to a stored procedure, each on its own short-lived connection.
 */
namespace School.DbContext
{
    using Libs.Dapper;
    using Models;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    public class Degree : Connection
    {
        public static List<DegreeModel> Get()
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                return db.Query<DegreeModel>("SELECT * FROM [School.Degree]").ToList();
            }
        }

        public static bool Save(DegreeModel input)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                var param = new { input.Id, input.Name };
                var row = db.Execute("School_usp_Degree_Save", param, commandType: CommandType.StoredProcedure);
                // Success means the procedure reported at least one affected row; zero yields
                // false rather than an exception.
                return row > 0;
            }
        }
    }
}
