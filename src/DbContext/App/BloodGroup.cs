/*
 * Loads every row of App.[BloodGroup] as BloodGroupModel objects, using a new connection per call
 * that the using block disposes once the list is built.
 */
using School.Libs.Dapper;
using School.Models.App;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace School.DbContext.App
{
    public class BloodGroup : Connection
    {
        public static List<BloodGroupModel> Get()
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                return cn.Query<BloodGroupModel>("SELECT * FROM App.[BloodGroup]").ToList();
            }
        }
    }
}
