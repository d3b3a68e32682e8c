/*
 * Reads and writes rows of the School.Class table through Dapper. Most methods open their own
 * SqlConnection from the inherited ConnectionString and dispose it before returning. The display
 * queries add a StatusName column computed in SQL, so callers get a label without mapping the
 * Status flag themselves. Save goes through a stored procedure and reports success only when rows
 * are affected. The methods share no state and can be called in any order.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using School.Libs.Dapper;
using School.Models;
using School.ViewModels;

namespace School.DbContext
{
    public class Class : Connection
    {
        public static List<ClassModel> Get()
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                // ToList reads every row before the using block disposes the connection, so the
                // returned list stays usable afterwards.
                var classes = connection.Query<ClassModel>("SELECT * FROM [School.Class]").ToList();
                return classes;
            }
        }

        public static bool Save(ClassModel input)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var param = new { input.Id, input.Name, input.Status };
                // Execute returns the affected row count, so a procedure that reports no affected
                // rows makes Save return false.
                var result = connection.Execute("school_usp_Class_Save", param, commandType: CommandType.StoredProcedure);
                return result > 0;
            }
        }

        public static List<ClassViewModel> GetView()
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                // IIF yields 'Active' only when Status equals 1. Any other value gives 'Inactive',
                // and so does NULL, because the comparison is not true.
                var classes = connection.Query<ClassViewModel>("SELECT *, IIF([Status] = 1, 'Active','Inactive') AS StatusName FROM [School.Class]").ToList();
                return classes;
            }
        }

        public static List<ClassViewModel> GetActive()
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var classes = connection.Query<ClassViewModel>("SELECT *, IIF([Status] = 1, 'Active','Inactive') AS StatusName FROM [School.Class]  WHERE [Status] =1").ToList();
                return classes;
            }
        }

        public static List<ClassViewModel> GetAddonsSeniorClass()
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                // The senior list and the junior list split active classes at Id 6. An active
                // class with Id 7 appears only here, and one with Id 6 appears only in the junior
                // list.
                var classes = connection.Query<ClassViewModel>("SELECT *, IIF([Status] = 1, 'Active','Inactive') AS StatusName FROM [School.Class]  WHERE [Status] =1 AND Id >6").ToList();
                return classes;
            }
        }

        public static List<ClassViewModel> GetAddonsJuniorClass()
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var classes = connection.Query<ClassViewModel>("SELECT *, IIF([Status] = 1, 'Active','Inactive') AS StatusName FROM [School.Class]  WHERE [Status] =1 AND Id <=6").ToList();
                return classes;
            }
        }

        public static List<ClassModel> PromoteClass(int currentClassId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                // Every class with a larger Id is a candidate target. For example, currentClassId
                // 3 returns Ids 4, 5 and so on, in whatever order the server gives, since there is
                // no ORDER BY.
                var sql = $"SELECT * FROM [School.Class] sc WHERE sc.Id > {currentClassId}";
                var classes = connection.Query<ClassModel>(sql).ToList();
                return classes;
            }
        }

        public static bool IsAlreadyAssigned(int classId)
        {
            // Returns true only when the class is active and has at least one active section. An
            // inactive class returns false even if it has active sections.
            var sql =
                $"SELECT sc.Id FROM [School.Class] sc INNER JOIN [School.Section] ss ON sc.Id = ss.ClassId WHERE sc.Status =1 AND ss.Status =1 AND  sc.Id ={classId}";
            return GetQuery<int>(sql).Count > 0;
        }
    }
}
