/*
 * Loads every App.[Religion] row as a ReligionModel, using a new connection per call that is
 * disposed once the list is built.
 */
using School.Libs.Dapper;
using School.Models.App;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace School.DbContext.App
{
    public class Religion : Connection
    {
        public static List<ReligionModel> Get()
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                return cn.Query<ReligionModel>("SELECT * FROM App.[Religion]").ToList();
            }
        }
    }
}
