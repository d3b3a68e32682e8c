/*
 * Manages groups with plain reads, reads carrying a computed status label, lookups by class
 * through a stored procedure, saves of Id, Name and Status, and a check for whether an active
 * group is linked to any class. Every method opens its own connection, so the calls share nothing
 * and may run in any order.
 */
namespace School.DbContext
{
    using Libs.Dapper;
    using Models;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using ViewModels;
    using System.Collections.Generic;

    public class Group : Connection
    {
        public static List<GroupModel> Get()
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                return db.Query<GroupModel>("SELECT * FROM [School.Group]").ToList();
            }
        }
        public static bool Save(GroupModel input)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                var param = new { input.Id, input.Name, input.Status };
                var row = db.Execute("school_usp_Group_Save", param, commandType: CommandType.StoredProcedure);
                return row > 0;
            }
        }
       public static List<GroupViewModel> GetView()
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                // IIF turns Status into a label: 1 gives 'Active' and any other value, including
                // 0, gives 'Inactive', delivered to GroupViewModel as StatusName.
                return db.Query<GroupViewModel>("SELECT *, IIF([Status] = 1, 'Active','Inactive') AS StatusName FROM [School.Group]").ToList();
            }
        }
       public static List<GroupViewModel> GetActive()
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                // Uses the same label as GetView, but only Status 1 rows are returned, so
                // StatusName is always 'Active' here.
                return db.Query<GroupViewModel>("SELECT *, IIF([Status] = 1, 'Active','Inactive') AS StatusName FROM [School.Group] WHERE [Status]=1").ToList();
            }
        }
        public static List<GroupModel> Get(int classId)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                var param = new { ClassId = classId };
                // Class filtering happens inside the stored procedure; the ClassId parameter name
                // must match what that procedure declares.
                return db.Query<GroupModel>("school_usp_Group_GetByClass", param, commandType: CommandType.StoredProcedure).ToList();
            }
        }
        public static bool IsAlreadyAssigned(int groupId)
        {
            string query = string.Format("SELECT scg.GroupId FROM [School.Group] sg INNER JOIN [School.ClassGroup]" +
                    " scg ON sg.Id = scg.GroupId WHERE sg.Status =1 AND scg.GroupId ={0}", groupId);
            // True only when the group is active and at least one ClassGroup row references it; an
            // inactive group returns false even when it is linked.
            return GetQuery<int>(query).Count>0;
        }
    }
}
