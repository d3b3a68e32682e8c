/*
 * Lists and saves subledgers. Get returns every subledger row for one ledger id, and Save sends
 * id, name and ledger id to a save procedure.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using School.Libs.Dapper;
using School.Models;

namespace School.DbContext
{
    public class Subledger : Connection
    {
        public static List<SubledgerModel> Get(int ledgerId)
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
               string query= $"SELECT * FROM [School.Subledger] WHERE LedgerId = {ledgerId}";
                return cn.Query<SubledgerModel>(query).AsList();
            }
        }

        public static bool Save(SubledgerModel input)
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
                var para = new
                {
                    input.Id, 
                    input.Name,
                    input.LedgerId
                };
                // Save counts as successful only when the procedure reports at least one affected
                // row.
                var result=cn.Execute("school_usp_Subledger_Save", para, commandType: System.Data.CommandType.StoredProcedure);

                return result > 0;
            }
        }
    }
}
