/*
 * Saves salary periods through a stored procedure and lists them by processing state. Get returns
 * unprocessed periods with a built description. GetPaidPeriod returns processed periods.
 * GetProcessed asks a procedure for periods together with their amounts.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Linq;
using School.ViewModels;
using School.Models;
using School.Libs.Dapper;

namespace School.DbContext
{
    public class SalaryPeriod : Connection
    {
        public static bool Save(SalaryPeriodModel salaryPeriod)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                // All seven period fields are sent, including IsProcessed, so the same call can
                // also set the processed flag.
                var param = new
                {
                    salaryPeriod.PeriodId,
                    salaryPeriod.PeriodName,
                    salaryPeriod.PeriodYear,
                    salaryPeriod.PeriodMonth,
                    salaryPeriod.From,
                    salaryPeriod.To,
                    salaryPeriod.IsProcessed
                };

                int result = con.Execute("School_usp_SalaryPeriod_Save", param, commandType: CommandType.StoredProcedure);

                // Save reports success only when Dapper returns an affected-row count above zero.
                return result > 0;
            }
        }

        public static List<SalaryPeriodViewModel> Get()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                // PeriodDescription joins month, year, From and To with hyphens, each day cast to
                // at most two characters. For example, From 1 and To 15 make the description end
                // in "-1-15".
                var query = @"SELECT *, PeriodMonth + '-' + PeriodYear  + '-'+ CAST([From] AS VARCHAR(2))+ '-'+ CAST([To] AS VARCHAR(2)) AS PeriodDescription FROM [School.SalaryPeriod] WHERE IsProcessed =0";

                var result = con.Query<SalaryPeriodViewModel>(query).ToList();

                return result;
            }
        }

        public static List<SalaryPeriodViewModel> GetPaidPeriod()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                // Periods with IsProcessed = 1 are returned without the description column.
                var query = @"SELECT * FROM [School.SalaryPeriod] WHERE IsProcessed =1";

                var result = con.Query<SalaryPeriodViewModel>(query).ToList();

                return result;
            }
        }

        public static List<SalaryPeriodViewModel> GetProcessed()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                // The procedure takes no parameters; its rows are mapped onto the same view model
                // as the other lists.
                var result = con.Query<SalaryPeriodViewModel>("School_usp_Salary_Process_PeriodWithAmount", null, null, true, null, CommandType.StoredProcedure).ToList();

                return result;
            }
        }
    }
}
