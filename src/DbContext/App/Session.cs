/*
 * Reads App.[Session] rows in two shapes: view models that carry a formatted Duration column, and
 * a single model looked up by its id.
 */
using School.Libs.Dapper;
using School.Models.App;
using School.ViewModels.App;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace School.DbContext.App
{
    public class Session : Connection
    {
        public static List<SessionViewModel> Get()
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                // Duration is built in SQL as "MMM, yyyy - MMM, yyyy" from StartMonth and
                // EndMonth; FORMAT without a culture uses the server session's language for month
                // names.
                return cn.Query<SessionViewModel>(
                    "SELECT *, FORMAT(StartMonth, 'MMM, yyyy') + ' - ' + FORMAT(EndMonth,'MMM, yyyy') AS Duration FROM App.[Session]").ToList();
            }
        }

        public static SessionModel Get(int sessionId)
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                string q = "SELECT * FROM App.[Session] WHERE SessionId = @SessionId";
                // Returns null when no row has that id, instead of throwing.
                return cn.QueryFirstOrDefault<SessionModel>(q, new { SessionId = sessionId });
            }
        }

        public static List<SessionViewModel> GetNextSession(int sessionId)
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                // Returns every session with a larger id, not only the next one; with no ORDER BY,
                // the row order is left to the server.
                string q = "SELECT *, FORMAT(StartMonth, 'MMM, yyyy') + ' - ' + FORMAT(EndMonth,'MMM, yyyy') AS Duration FROM App.[Session] WHERE SessionId >@SessionId";
                return cn.Query<SessionViewModel>(q, new { SessionId = sessionId }).ToList();
            }
        }
    }
}
