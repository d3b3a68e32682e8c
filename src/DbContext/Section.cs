/*
 * Reads and writes class sections in the [School.Section] table. Save passes a section's fields to
 * a stored procedure, and the three readers each open their own connection and filter by class id
 * and group id. Get returns every matching section with a readable status label, GetActive keeps
 * only rows whose Status is 1, and GetPromote returns the plain model without a label.
 */
using System.Collections.Generic;
using System.Linq;
using School.Libs.Dapper;
using School.Models;
using School.ViewModels;

namespace School.DbContext
{
    public class Section : Connection
    {
        /// <summary>
        /// Returns true when the procedure reports at least one affected row; a count of zero or
        /// below gives false.
        /// </summary>
        public static bool Save(SectionModel input)
        {
            using (var Conn = new System.Data.SqlClient.SqlConnection(ConnectionString()))
            {
                var parameters = new
                {
                    Id = input.Id,
                    Name = input.Name,
                    Status = input.Status,
                    ClassId = input.ClassId,
                    GroupId = input.GroupId,
                    SeatLimit = input.SeatLimit,
                };

                var result = Conn.Execute("school_usp_Section_Save", parameters, commandType: System.Data.CommandType.StoredProcedure);

                return result > 0;
            }
        }

        public static List<SectionViewModel> Get(int classId, int groupId)
        {
            using (var Conn = new System.Data.SqlClient.SqlConnection(ConnectionString()))
            {
                // StatusName is 'Active' only when Status equals 1; any other value, NULL
                // included, yields 'Inactive'.
                var sql =
                    "SELECT *, IIF([Status] = 1, 'Active','Inactive') AS StatusName FROM [School.Section] WHERE ClassId =@ClassId AND GroupId =@GroupId";
                var output = Conn.Query<SectionViewModel>(sql, new { ClassId = classId, GroupId = groupId }).ToList();
                return output;
            }
        }

        public static List<SectionViewModel> GetActive(int classId, int groupId)
        {
            using (var Conn = new System.Data.SqlClient.SqlConnection(ConnectionString()))
            {
                var sql =
                    "SELECT *, IIF([Status] = 1, 'Active','Inactive') AS StatusName FROM [School.Section] WHERE ClassId =@ClassId AND GroupId =@GroupId AND [Status] = 1";

                return Conn.Query<SectionViewModel>(sql, new { ClassId = classId, GroupId = groupId }).ToList();
            }
        }

        /// <summary>
        /// Unlike GetActive, no Status filter is applied here, so inactive sections are returned
        /// too.
        /// </summary>
        public static List<SectionModel> GetPromote(int classId, int groupId)
        {
            using (var Conn = new System.Data.SqlClient.SqlConnection(ConnectionString()))
            {
                var sql =
                    "SELECT * FROM [School.Section] WHERE ClassId =@ClassId AND GroupId =@GroupId";

                return Conn.Query<SectionModel>(sql, new { ClassId = classId, GroupId = groupId }).ToList();
            }
        }
    }
}
