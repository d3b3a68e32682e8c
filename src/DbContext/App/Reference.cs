/*
 * Loads every App.[Reference] row as a ReferenceModel, using a new connection per call that is
 * disposed once the list is built.
 */
using School.Libs.Dapper;
using School.Models.App;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace School.DbContext.App
{
    public class Reference : Connection
    {
        public static List<ReferenceModel> Get()
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                return cn.Query<ReferenceModel>("SELECT * FROM App.[Reference]").ToList();
            }
        }
    }
}
