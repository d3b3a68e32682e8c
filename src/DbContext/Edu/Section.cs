/*
 * Reads and saves the sections of a class and group in Edu.[Section], each call on its own Dapper
 * connection. GetList adds a display status, and Save passes the model to usp_Edu_Section_Save.
 */
using School.Libs.Dapper;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using School.Models.Edu;
using School.ViewModels.Edu;

namespace School.DbContext.Edu
{
    public class Section : School.Libs.Dapper.Connection
    {
        public static List<SectionModel> Get(int classId, int groupId)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                var prop = new { ClassId = classId, GroupId = groupId };
                return connection.Query<SectionModel>("SELECT * FROM Edu.[Section] WHERE ClassId = @ClassId AND GroupId= @GroupId", prop).ToList();
            }
            
        }

        public static List<SectionViewModel> GetList(int classId, int groupId)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                var prop = new { ClassId = classId, GroupId = groupId };
                // IIF maps IsActive 1 to 'Active' and any other value, including NULL, to
                // 'Inactive'.
                return connection.Query<SectionViewModel>("SELECT *, IIF(IsActive=1, 'Active', 'Inactive') AS StatusName  FROM Edu.[Section] WHERE ClassId = @ClassId AND GroupId= @GroupId", prop).ToList();
            }
        }

        public static bool Save(SectionModel input)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                // Only these five properties of the model become procedure parameters.
                var prop = new { input.SectionId, input.Name, input.ClassId, input.GroupId, input.IsActive };
                    int ret=connection.Execute("usp_Edu_Section_Save", prop, commandType: CommandType.StoredProcedure);
                // True only when the reported affected-row count is positive.
                return ret > 0;
            }
        }
        

    }
}
