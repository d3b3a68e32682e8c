/*
 * Supplies dashboard figures and lists. Most come from stored procedures called through the
 * inherited ExecuteReader helper with an anonymous parameter object, and a few come from raw SQL
 * scalars. Many calls pass Settings.SessionId, while the two range methods take explicit from and
 * to bounds. NewTransactionFound and NewCollectionFound return the highest Id in their table, so a
 * caller can compare successive results to detect new rows. No method relies on state left by
 * another.
 */
using School.Libs.Dapper;
using System;
using System.Collections.Generic;
using School.ViewModels;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using School.Utilities;

namespace School.DbContext
{
    public class Dashboard : Connection
    {
        public static List<DashboardCollectionViewModel> GetCollection(DateTime from, DateTime to)
        {
            // The anonymous property names from and to become the procedure's parameter names.
            var parm = new { from, to };
            return ExecuteReader<DashboardCollectionViewModel>("school_usp_Dashboard_Collection", parm);
        }

        internal static List<StudentViewModel> GetStudent(string className, string genderName)
        {
            var parm = new { Settings.SessionId, className, genderName };
            var students = ExecuteReader<StudentViewModel>("school_usp_Dashboard_School_Student", parm);
            return students;
        }

        public static int TotalReceiptToday()
        {
            // The day is embedded as an unseparated yyyyMMdd literal, which SQL Server reads the
            // same way under any language setting. Only receipts whose PaymentDate equals that
            // value are counted.
            var sql = "SELECT COUNT(Id) AS Total FROM [School.Receipt] WHERE PaymentDate = '" + Settings.Today.ToString("yyyyMMdd") + "'";
            var result = ExecuteScalar(sql);
            return result.ToInt32();
        }


        public static List<DashboardTransactionViewModel> GetTransactions(DateTime from, DateTime to)
        {
            var parm = new { from, to };
            return ExecuteReader<DashboardTransactionViewModel>("school_usp_Dashboard_Income_Expense", parm);
        }

        public static int NewTransactionFound()
        {
            // A larger value than one seen earlier means rows were inserted since then.
            var sql = "SELECT MAX(Id) FROM [School.Trans]";
            var result = ExecuteScalar(sql);
            return result;
        }

        public static int NewCollectionFound()
        {
            var sql = "SELECT MAX(Id) FROM [School.Receipt]";
            var result = ExecuteScalar(sql);
            return result;
        }

        public static decimal TotalDueRightNow()
        {
            // StudId, ClassId and GroupId are all passed as 0, and the procedure decides what that
            // means. The amounts it returns are summed here, so an empty result gives 0.
            var parm = new { Settings.SessionId, StudId = 0, ClassId = 0, GroupId = 0 };
            var dues = ExecuteReader<decimal>("school_usp_Dashboard_DueAmount", parm);
            var result = dues.Sum(x => x);
            return result;
        }

        public static DashboardEmployeeViewModel EmployeeInfo()
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var parm = new { Settings.SessionId };
                // Only the first row is used. If the procedure returns no row, the default for the
                // type is returned, which is null for a reference type.
                var result = connection.QueryFirstOrDefault<DashboardEmployeeViewModel>("school_usp_Dashboard_EmployeeInfo", parm, commandType: CommandType.StoredProcedure);
                return result;
            }
        }

        public static DashboardStudentViewModel StudentInfo()
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var parm = new { Settings.SessionId };
                var result = connection.QueryFirstOrDefault<DashboardStudentViewModel>("school_usp_Dashboard_StudentInfo", parm, commandType: CommandType.StoredProcedure);
                return result;
            }
        }

        public static List<EmployeeViewModel> BestTeachers()
        {
            var parm = new { Settings.SessionId };
            var result = ExecuteReader<EmployeeViewModel>("school_usp_Dashboard_BestEmployee", parm);
            return result;
        }

        public static List<StudentViewModel> BestStudents()
        {
            var parm = new { Settings.SessionId };
            var result = ExecuteReader<StudentViewModel>("school_usp_Dashboard_BestStudent", parm);
            return result;
        }

        public static List<DashboardClassWiseStudentViewModel> GetClassWisestudent()
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                // Unlike the other session-level calls, this procedure receives no parameters, not
                // even SessionId.
                var classes = connection.Query<DashboardClassWiseStudentViewModel>("school_usp_Dashboard_ClassWiseStudent", commandType: CommandType.StoredProcedure).ToList();
                return classes;
            }
        }

    }
}
