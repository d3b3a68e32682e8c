/*
 * Lists accounts whose parent id is 19 and whose level is 5, ordered by name, as AccountsViewModel
 * rows.
 */
using School.Libs.Dapper;
using School.ViewModels;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace School.DbContext.Acc
{
    public class AccountHead : Connection
    {
        public static List<AccountsViewModel> GetCollectionAccountHeads()
        {
            using (SqlConnection con = new SqlConnection(ConnectionString()))
            {
                // Id is aliased to AccountId so that Dapper, which matches columns to properties
                // by name, fills that property.
                return con.Query<AccountsViewModel>("SELECT sa.Id AS AccountId,sa.Name,sa.ParentId,sa.Level,sa.Nature,sa.OpeningBalance FROM [School.Accounts] sa WHERE sa.ParentId = 19 AND sa.Level =5 ORDER BY sa.Name").ToList();

            }
        }
    }
}
