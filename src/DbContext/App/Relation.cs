/*
 * Loads every App.[Relation] row as a RelationModel, using a new connection per call that is
 * disposed once the list is built.
 */
using School.Libs.Dapper;
using School.Models.App;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace School.DbContext.App
{
    public class Relation : Connection
    {
        public static List<RelationModel> Get()
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                return cn.Query<RelationModel>("SELECT * FROM App.[Relation]").ToList();
            }
        }
    }
}
