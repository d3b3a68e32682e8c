/*
 * Lists relationship records and saves them. Get reads the whole table. Save passes one record to
 * a stored procedure that handles both insert and update.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using School.Libs.Dapper;
using System.Linq;
using School.Models;

namespace School.DbContext
{
    public class Relationship : Connection
    {
        public static List<RelationshipModel> Get()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                string query = @"SELECT * FROM [School.Relationship]";

                return con.Query<RelationshipModel>(query).ToList();
            }
        }

        public static bool Save(RelationshipModel input)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                // The model's Id and Name are sent under the parameter names the procedure
                // expects, RshipId and RshipName.
                var parameter = new { RshipId = input.Id, RshipName = input.Name };

                int result = con.Execute("school_usp_Relationship_Save",parameter,commandType: CommandType.StoredProcedure);

                // Save reports success only when Dapper returns an affected-row count above zero.
                return result > 0;
            }
        }
    }
}
