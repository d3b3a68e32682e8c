/*
 * Reads gender lookup rows, either all of them or split by id range into an employee list and a
 * student list, and saves one row through a stored procedure. Each method runs one Dapper call on
 * its own connection.
 */
namespace School.DbContext
{
    using Libs.Dapper;
    using Models;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Collections.Generic;

    public class Gender : Connection
    {
        public static List<GenderModel> Get()
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                return db.Query<GenderModel>("SELECT * FROM [School.Gender]").ToList();
            }
        }
        public static List<GenderModel> GetEmployeeGender()
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                // Employee genders are the rows with Id of 2 or less, while GetStudentGender takes
                // Id above 2, so the two lists never overlap.
                return db.Query<GenderModel>("SELECT * FROM [School.Gender] WHERE Id <= 2").ToList();
            }
        }
        public static List<GenderModel> GetStudentGender()
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                return db.Query<GenderModel>("SELECT * FROM [School.Gender] WHERE Id > 2").ToList();
            }
        }

        public static bool Save(GenderModel input)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                var param = new { input.Id, input.Name };
                var row = db.Execute("School_usp_Gender_Save", param, commandType: CommandType.StoredProcedure);
                return row > 0;
            }
        }
    }
}
