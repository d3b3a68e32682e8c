/*
 * Returns only the App.[Gender] rows whose GenderId is greater than 2; rows with an id of 2 or
 * less never reach callers.
 */
using School.Libs.Dapper;
using School.Models.App;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace School.DbContext.App
{
    public class Gender : Connection
    {
        public static List<GenderModel> GetStudentOnly()
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                return cn.Query<GenderModel>("SELECT * FROM App.[Gender] WHERE GenderId > 2").ToList();
            }
        }
    }
}
