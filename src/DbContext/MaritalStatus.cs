namespace School.DbContext
{
    using Libs.Dapper;
    using Models;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Collections.Generic;

    /// <summary>
    /// Marital status lookup list referenced by employee records.
    /// </summary>
    public class MaritalStatus : Connection
    {
        public static List<MaritalStatusModel> Get()
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                return db.Query<MaritalStatusModel>("SELECT * FROM [School.MaritalStatus]").ToList();
            }
        }

        /// <summary>
        /// Returns true when the procedure reports affected rows.
        /// </summary>
        public static bool Save(MaritalStatusModel input)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                var param = new { input.Id, input.Name };
                var row = db.Execute("School_usp_MaritalStatus_Save", param, commandType: CommandType.StoredProcedure);
                return row > 0;
            }
        }
    }
}
