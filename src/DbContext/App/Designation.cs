/*
 * Reads and saves designations: Get lists every App.[Designation] row, and Save sends one model to
 * a stored procedure, each on its own short-lived connection.
 */
using School.Libs.Dapper;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using School.Models.App;

namespace School.DbContext.App
{
    public class Designation : Connection
    {
        public static List<DesignationModel> Get()
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                return cn.Query<DesignationModel>("SELECT * FROM App.[Designation]").ToList();
            }
        }

        public static bool Save(DesignationModel input)
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                // These property names become the procedure's parameter names, so they must match
                // those the procedure declares.
                var p = new
                {
                    p_designation_id = input.DesignationId,
                    p_name = input.Name
                };
                // Save gives true only when the procedure reports at least one affected row; a
                // count of 0 or -1 gives false.
                int rows = cn.Execute("usp_App_Designation_Save", p, commandType: CommandType.StoredProcedure);
                return rows > 0;
            }
        }
    }
}
