/*
 * Reads and updates the percentage each regular salary head carries in the policy table. Get joins
 * heads to their policy rows and keeps only heads with IsOtherHead = 0. Save writes the
 * percentages back as one transaction.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using School.ViewModels;
using School.Models;
using School.Libs.Dapper;

namespace School.DbContext
{
    public class SalaryPolicy : Connection
    {
        public static bool Save(List<SalaryHeadPolicyViewModel> salaryHeads)
        {
            // Only existing policy rows are updated. A head id with no row matches nothing,
            // changes nothing and raises no error.
            const string query = "UPDATE [School.SalaryHeadPolicy] SET [Percent]=@Percent WHERE SalaryHeadId =@SalaryHeadId";

            using (var con = new SqlConnection (ConnectionString()))
            {
                con.Open();
                // All updates share one transaction, so either every percentage changes or none
                // does. An empty list commits nothing and returns true.
                using (var trn = con.BeginTransaction())
                {
                    try
                    {
                        using (var cmd = new SqlCommand(query, con))
                        {
                            cmd.Transaction = trn;
                            foreach (var salaryHead in salaryHeads)
                            {
                                // The command is reused across heads, so its parameters are
                                // cleared before each head's values are added.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@SalaryHeadId", salaryHead.SalaryHeadId);
                                cmd.Parameters.AddWithValue("@Percent", salaryHead.Percent);

                                cmd.ExecuteNonQuery();
                            }
                        }

                        trn.Commit();

                        return true;

                    }
                    catch (System.Exception)
                    {
                        // After the rollback the exception is dropped, and the caller sees only
                        // false.
                        trn.Rollback();
                        
                        return false;
                    }
                }
            }
        }

        public static List<SalaryHeadPolicyViewModel> Get()
        {
            // Because of the inner join, a regular head without a policy row does not appear in
            // this list.
            string query = "SELECT sh.SalaryHeadName, sh.SalaryHeadId,shp.[Percent] FROM [School.SalaryHead] sh INNER JOIN [School.SalaryHeadPolicy] shp ON sh.SalaryHeadId = shp.SalaryHeadId WHERE sh.IsOtherHead =0";

            using(var con = new SqlConnection (ConnectionString()))
            {
                return con.Query<SalaryHeadPolicyViewModel>(query).ToList();
            }
        }
    }
}
