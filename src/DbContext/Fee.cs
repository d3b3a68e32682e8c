/*
 * Reads fee settings from the school_view_Fee view, filtered by session, class and group. Also
 * fetches fee type id rows for a session through a stored procedure. Saves a single fee row
 * through another procedure, with success meaning at least one affected row.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using School.Libs.Dapper;
using School.Models;
using School.ViewModels;
using System.Linq;

namespace School.DbContext
{
    public class Fee : Connection
    {
        public static List<FeeViewModel> Get(int sessionId, int classId, int groupId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                // All three filters must match. A fee stored for a different group of the same
                // class is not returned.
                var sql = $"SELECT * FROM school_view_Fee WHERE SessionId ={sessionId} AND  ClassId = {classId} AND GroupId = {groupId}";
                var fees = connection.Query<FeeViewModel>(sql).ToList();
                return fees;
            }
        }

        public static List<FeeTypeIdViewModel> Get(int sessionId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var ids = connection.Query<FeeTypeIdViewModel>("School_usp_FeeType_Ids", new { SessionId = sessionId }, commandType: CommandType.StoredProcedure).ToList();
                return ids;
            }
        }

        public static bool Save(FeeModel input)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                // These nine properties become the procedure's parameters. Other FeeModel members
                // are not sent.
                var param = new { input.Id, input.ClassId, input.GroupId, input.FeeId, input.Amount, input.PaymentTypeId, input.SessionId, input.PaymentRequired, input.AppliedMonth };
                var result = connection.Execute("school_usp_Fee_Save", param, commandType: CommandType.StoredProcedure);
                return result > 0;
            }
        }
    }
}
