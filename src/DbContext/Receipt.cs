/*
 * Reads the data for one collection receipt from two stored procedures keyed by session and
 * receipt id. One returns the receipt header and the other returns its account lines. Each call
 * opens its own connection.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using School.ViewModels.Edu;
using School.Libs.Dapper;
using School.Models.Edu;
using System.Linq;

namespace School.DbContext
{
    public class Receipt : Connection
    {
        public static CollectionReceiptViewModel GetInfo(int sessionId, int receiptId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var parameter = new { SessionId = sessionId, ReceiptId = receiptId };

                // The query is buffered and only the first row is kept, so a receipt with no rows
                // yields null.
                return con.Query<CollectionReceiptViewModel>("School_usp_Receipt", parameter, null, true, null, CommandType.StoredProcedure).FirstOrDefault();
            }
        }

        public static List<ReceiptCollectionLineModel> Accounts(int sessionId,int receiptId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var parameter = new { SessionId = sessionId, ReceiptId = receiptId };

                // Returns every account line the procedure yields for the same session and receipt
                // pair, or an empty list.
                return con.Query<ReceiptCollectionLineModel>("School_usp_Receipt_Account", parameter, null, true, null, CommandType.StoredProcedure).ToList();
            }
        }
    }
}
