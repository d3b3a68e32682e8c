using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace School.Libs.Dapper
{
    /// <summary>
    /// Base of the data classes: the connection string from Settings and the shared query helpers.
    /// </summary>
    public class Connection
    {
        public static string ConnectionString()
        {
            return Settings.ConnectionString.ToString();
        }

        public static List<T> ExecuteReader<T>(string storedProcedure, object param)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                return con.Query<T>(storedProcedure, param, commandType: CommandType.StoredProcedure).ToList();
            }
        }

        public static DataTable ExecuteReader(string storedProcedure, object param)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var table = new DataTable();
                table.Load(con.ExecuteReader(storedProcedure, param, commandType: CommandType.StoredProcedure));
                return table;
            }
        }

        public static int ExecuteScalar(string sql)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                return con.ExecuteScalar<int?>(sql) ?? 0;
            }
        }

        public static List<T> GetQuery<T>(string sql)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                return con.Query<T>(sql).ToList();
            }
        }

        public static DataTable GetQuery(string sql)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var table = new DataTable();
                table.Load(con.ExecuteReader(sql));
                return table;
            }
        }

        public static bool Execute(string storedProcedure, object param)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                return con.Execute(storedProcedure, param, commandType: CommandType.StoredProcedure) > 0;
            }
        }

        public static bool ExecuteSql(string sql)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                return con.Execute(sql) > 0;
            }
        }
    }
}
