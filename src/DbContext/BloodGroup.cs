/*
 * Reads and saves blood group lookup rows in SQL Server through Dapper. Get selects every row of
 * the table unfiltered, and Save passes only Id and Name to a stored procedure. Each method opens
 * and disposes its own connection, so calls share no state.
 */
namespace School.DbContext
{
    using Libs.Dapper;
    using Models;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    public class BloodGroup : Connection
    {
        public static List<BloodGroupModel> Get()
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                return db.Query<BloodGroupModel>("SELECT * FROM [School.BloodGroup]").ToList();
            }
        }

        public static bool Save(BloodGroupModel input)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                var param = new { input.Id, input.Name };
                var row = db.Execute("School_usp_BloodGroup_Save", param, commandType: CommandType.StoredProcedure);
                return row>0;
            }
        }
    }
}
