/*
 * Manages academic sessions in [School.Session]. Get lists all of them with a display range,
 * PromoteSessions lists those after a given one, and Save sends a session to a stored procedure,
 * with each call using its own connection.
 */
using System.Collections.Generic;
using System.Linq;
using School.Libs.Dapper;
using School.Models;
using School.ViewModels;

namespace School.DbContext
{
    public class Session : Connection
    {
        public static List<SessionViewModel> Get()
        {
            using (var Conn =
                new System.Data.SqlClient.SqlConnection(ConnectionString()))
            {
                // Duration joins both months, each written as an abbreviated month name, a comma
                // and a four-digit year, with ' - ' between them.
                var sql = "SELECT *, FORMAT(FromMonth, 'MMM, yyyy') + ' - ' + FORMAT(ToMonth,'MMM, yyyy') AS Duration FROM [School.Session]";
                return Conn.Query<SessionViewModel>(sql).ToList();
            }
        }

        public static List<SessionModel> PromoteSessions(int currentSessionId)
        {
            // Only rows with a larger Id are returned, smallest first. For example,
            // currentSessionId 3 gives Ids 4, 5 and so on, or an empty list if none exist.
            var sql = "SELECT * FROM [School.Session] ss WHERE ss.Id > @CurrentSessionId ORDER BY ss.Id";
                                            
            using (var Conn = new System.Data.SqlClient.SqlConnection(ConnectionString()))
            {
                return Conn.Query<SessionModel>(sql, new { CurrentSessionId = currentSessionId }).ToList();
            }
        }

        public static bool Save(SessionModel input)
        {

            using (var Conn = new System.Data.SqlClient.SqlConnection(ConnectionString()))
            {
                var parameters = new
                {
                    Id = input.Id,
                    Name = input.Name,
                    FromMonth = input.FromMonth,
                    ToMonth = input.ToMonth,
                };

                var result = Conn.Execute("school_usp_Session_Save", parameters, commandType: System.Data.CommandType.StoredProcedure);

                // True only if the procedure reports at least one affected row.
                return result > 0;
            }
        }
    }
}
