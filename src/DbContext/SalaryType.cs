/*
 * Lists every salary type row, mapped by column name onto SalaryTypeModel, using a fresh
 * connection per call.
 */
namespace School.DbContext
{
    using Libs.Dapper;
    using Models;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;
    public class SalaryType : Connection
    {
        public static List<SalaryTypeModel> Get()
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString()))
            {
                // There is no filter or ordering, so the row order is whatever SQL Server returns.
                var data = conn.Query<SalaryTypeModel>("SELECT * FROM [School.SalaryType]");
                return data.ToList();
            }
        }
    }
}
