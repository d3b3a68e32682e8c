/*
 * Lists all fee types and saves one by Id and Name through a stored procedure. Save returns true
 * when the procedure reports at least one affected row.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using School.Libs.Dapper;
using School.Models;

namespace School.DbContext
{
    public class FeeType : Connection
    {
        public static List<FeeTypeModel> Get()
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var fees = connection.Query<FeeTypeModel>("SELECT * FROM [School.FeeType]").ToList();
                return fees;
            }
        }

        public static bool Save(FeeTypeModel input)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                // Only Id and Name reach the procedure.
                var param = new { input.Id, input.Name };
                var result = connection.Execute("school_usp_FeeType_Save", param, commandType: CommandType.StoredProcedure);
                return result > 0;
            }
        }
    }
}
