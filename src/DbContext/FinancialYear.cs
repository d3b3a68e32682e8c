/*
 * Reads and writes financial-year rows: Get returns every row of the table with a computed
 * Duration text, and Save sends one model's fields to a stored procedure. Each call opens its own
 * connection from the inherited ConnectionString().
 */
namespace School.DbContext
{
    using Libs.Dapper;
    using Models;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Data;
    using System.Linq;
    using ViewModels;

    public class FinancialYear : Connection
    {
        public static List<FinancialYearViewModel> Get()
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString()))
            {
                // Duration is built in SQL from each end month formatted as abbreviated month,
                // comma and four-digit year, joined by " - "; Dapper maps it by column name onto
                // the view model.
                var data = conn.Query<FinancialYearViewModel>("SELECT *, FORMAT(FromMonth, 'MMM, yyyy') + ' - ' + FORMAT(ToMonth,'MMM, yyyy') AS Duration FROM [School.FinancialYear]");
                return data.ToList();
            }
        }

        public static bool Save(FinancialYearModel input)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString()))
            {
                var parameters = new DynamicParameters();
                parameters.Add("@Id", input.Id);
                parameters.Add("@Name", input.Name);
                parameters.Add("@FromMonth", input.FromMonth);
                parameters.Add("@ToMonth", input.ToMonth);
                var result = conn.Execute("minibooks_usp_FinancialYear_Save", parameters, null, null, CommandType.StoredProcedure);
                return result > 0;
            }
        }
    }
}
