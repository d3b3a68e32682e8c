/*
 * Reads the designations of one department and saves a designation, including its department link
 * and Teaching flag, through a stored procedure. Each call owns a fresh Dapper connection.
 */
namespace School.DbContext
{
    using Libs.Dapper;
    using Models;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Collections.Generic;

    public class Designation : Connection
    {
        public static List<DesignationModel> Get(int departmentId)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                // Only rows whose DepartmentId equals the argument come back; an id with no
                // designations gives an empty list, never null.
                var sql = string.Format("SELECT * FROM [School.Designation] WHERE DepartmentId = {0}", departmentId);
                return db.Query<DesignationModel>(sql).ToList();
            }
        }

        public static bool Save(DesignationModel input)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                var param = new { input.DepartmentId, input.Id, input.Name, input.Teaching };
                var row = db.Execute("School_usp_Designation_Save", param, commandType: CommandType.StoredProcedure);
                return row > 0;
            }
        }
    }
}
