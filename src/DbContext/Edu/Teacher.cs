/*
 * Lists teachers whose IsActive flag is 1, mapping every column of the Edu.Teacher table to
 * TeacherModel by name.
 */
using School.Libs.Dapper;
using School.Models.Edu;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;


namespace School.DbContext.Edu
{
    public class Teacher : Connection
    {

        public static List<TeacherModel> Get()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                return con.Query<TeacherModel>("SELECT * FROM Edu.[Teacher] WHERE IsActive=1").ToList();
            }
        }
    }
}
