/*
 * Lists religion records and saves them. Get reads the whole table. Save passes one record to a
 * stored procedure that handles both insert and update.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using School.Libs.Dapper;
using System.Linq;
using School.Models;

namespace School.DbContext
{
    public class Religion : Connection
    {
        public static List<ReligionModel> Get()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                string query = @"SELECT * FROM [School.Religion]";

                return con.Query<ReligionModel>(query).ToList();
            }
        }

        public static bool Save(ReligionModel input)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                // The model's Id and Name are sent under the parameter names the procedure
                // expects, ReligionId and ReligionName.
                var parameter = new { ReligionId = input.Id, ReligionName = input.Name };

                int result = con.Execute("School_usp_Religion_Save",parameter,commandType: CommandType.StoredProcedure);

                // Save reports success only when Dapper returns an affected-row count above zero.
                return result > 0;
            }
        }
    }
}
