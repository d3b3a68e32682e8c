/*
 * Manages users, roles and role privileges, and checks logins against SQL Server. User records go
 * through stored procedures, while roles and privileges are written with inline SQL. A role's
 * privileges are always replaced as a whole: its rows in School.UserRolePrivilege are deleted and
 * the new set inserted inside one transaction. Privileges link a role to menu items joined with
 * their menu groups. The read methods return those joined rows so the menus a role can reach can
 * be listed. Most write methods catch exceptions and return false rather than throwing.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient; 
using System.Linq;
using School.Libs.Dapper;
using School.ViewModels.Sec;
using School.Models.Sec;
using School.Models;

#endregion

namespace School.DbContext.Sec
{
    /// <summary>
    /// Holds only static methods. Each opens its own SqlConnection from the inherited
    /// ConnectionString(), except Login, which goes through Connection.ExecuteReader.
    /// </summary>
    public class Users:Connection
    {
        /// <summary>
        /// Getting all users
        /// </summary>
        /// <returns></returns>
        public static List<UserViewModel> Get()
        {
            using (var con = new SqlConnection(ConnectionString()))
            { 
                const string sql = "usp_Sec_User_List"; 
                // Columns from usp_Sec_User_List map to UserViewModel by name.
                return con.Query<UserViewModel>(sql, commandType: CommandType.StoredProcedure).ToList();
            }
        }
        /// <summary>
        /// Save user's data.
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public static bool Save(UserModel user)
        {
            // Sends every user field, including UserId, to usp_Sec_User_Save. The result is true
            // whenever the call completes without an exception, so it does not show whether a row
            // was actually inserted or changed.
            try
            {
                using (var con = new SqlConnection(ConnectionString()))
                {
                    const string sql = "usp_Sec_User_Save";
                    
                    con.Open();
                    using (var cmd = new SqlCommand(sql, con))
                    {
                        cmd.CommandType=CommandType.StoredProcedure; 
                        cmd.Parameters.AddWithValue("@UserId", user.UserId);
                        cmd.Parameters.AddWithValue("@Name", user.Name);
                        cmd.Parameters.AddWithValue("@Username", user.Username);
                        // The password is passed exactly as held in user.Password, with no
                        // transformation here.
                        cmd.Parameters.AddWithValue("@Password", user.Password);
                        cmd.Parameters.AddWithValue("@RoleId", user.RoleId);
                        cmd.Parameters.AddWithValue("@IsActive", user.IsActive);
                         
                        cmd.ExecuteNonQuery();
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A null password is stored as an empty string. The affected-row count is ignored, so true
        /// is returned even when no user has the given UserId. Only an exception gives false.
        /// </summary>
        public static bool ChangePassword(int userId, string password)
        {
            const string sql = "UPDATE Sec.[User] SET [Password]=@Password WHERE UserId=@UserId";
            try
            {
                using (var con = new SqlConnection(ConnectionString()))
                {
                    con.Open();
                    using (var cmd = new SqlCommand(sql, con))
                    {
                        cmd.Parameters.AddWithValue("@Password", password ?? string.Empty);
                        cmd.Parameters.AddWithValue("@UserId", userId);
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        #region For Role

        /// <summary>
        /// Get roles
        /// </summary>
        /// <returns></returns>
        public static List<RoleModel> GetRoles()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                // Lists every role except the one whose RoleId is 1.
                const string q = "SELECT * FROM Sec.[Role]  WHERE RoleId <> 1";
                return con.Query<RoleModel>(q).ToList();
            }
        }/// <summary>
         /// Get all avaiable privileges list
         /// </summary>
         /// <returns></returns>
        public static List<UserRolePrivilegeModel> GetAvailableAllPrivileges()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                // Returns one row per menu item together with its group. The inner join drops
                // items whose MenuGroupId has no group, and the ordering keeps each group's items
                // together in MenuId order.
                const string q = "SELECT * FROM [School.MenuGroup] MG " +
                                 "INNER JOIN [School.MenuItem] MI ON MG.MenuGroupId = MI.MenuGroupId ORDER BY MG.MenuGroupId, MI.MenuId ASC";
                return con.Query<UserRolePrivilegeModel>(q).ToList();
            }
        }

        /// <summary>
        /// Save role information
        /// </summary>
        /// <param name="roleName">new roleName</param>
        /// <param name="roleId">If role id is 0, the role is new. Otherwise its an existing role and need to updated</param>
        /// <param name="privileges"></param>
        /// <returns></returns>
        public static bool SaveRole(string roleName, int roleId, List<UserRolePrivilegeModel> privileges)
        {
            // Saves a role's name and privileges in one transaction. A roleId greater than 0
            // updates that role; otherwise a new role is inserted and its generated RoleId is read
            // back through OUTPUT. Either way, the id from ExecuteScalar is used to delete the
            // role's old privilege rows and insert one row per entry in privileges. An empty list
            // therefore leaves the role with none, and any exception rolls everything back and
            // returns false.
            using (var con = new SqlConnection(ConnectionString()))
            {
                con.Open();
                using (var tran = con.BeginTransaction())
                {
                    try
                    {
                        var newRoleId = 0;
                        var query = "INSERT INTO [School.UserRole] (RoleName) OUTPUT INSERTED.RoleId VALUES (@RoleName)";
                        
                        if (roleId > 0)
                            query = "UPDATE [School.UserRole] SET RoleName =@RoleName OUTPUT @RoleId WHERE RoleId = @RoleId";

                        using (var cmd = new SqlCommand(query, con))
                        {
                            cmd.Transaction = tran;

                            if (roleId > 0)
                                cmd.Parameters.AddWithValue("RoleId", roleId);

                            cmd.Parameters.AddWithValue("Rolename", roleName);
                            // The scalar is unboxed straight to int, so the OUTPUT value must be
                            // an int. A null result or any other type throws, and the transaction
                            // is rolled back.
                            newRoleId = (int) cmd.ExecuteScalar();
                        }
                        // Old rows are removed before the inserts, so the stored set is replaced
                        // rather than merged with the new one.
                        query = "DELETE FROM [School.UserRolePrivilege] WHERE RoleId =@RoleId";
                        using (var cmd = new SqlCommand(query, con))
                        {
                            cmd.Transaction = tran;
                            cmd.Parameters.AddWithValue("@RoleId", newRoleId);
                            cmd.ExecuteNonQuery();
                        }
                        query = "INSERT INTO [School.UserRolePrivilege] (RoleId, MenuGroupId, MenuId) VALUES(@RoleId, @MenuGroupId, @MenuId)";
                        // One command is reused for every privilege. Its parameters are cleared on
                        // each pass so each execution carries only the current privilege's values.
                        using (var cmd = new SqlCommand(query, con))
                        {                 
                            cmd.Transaction = tran;
                            foreach (var p in privileges)
                            {
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@RoleId", newRoleId);
                                cmd.Parameters.AddWithValue("@MenuGroupId", p.MenuGroupId);
                                cmd.Parameters.AddWithValue("@MenuId", p.MenuId);
                                cmd.ExecuteNonQuery();
                            }       
                        }
                        tran.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        tran.Rollback();
                        return false;
                    }
                }
            }
        }
        /// <summary>
        /// Save role's privilege information
        /// </summary>
        /// <param name="privileges">a datatable oof privilege</param>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public static bool SaveRolePrivilege(DataTable privileges, int roleId)
        {
            // Replaces an existing role's privileges with rows from a DataTable that must have
            // GroupMenuId and MenuId columns. A missing column or a DBNull value throws while the
            // row is read or converted. There is no explicit rollback: an exception skips Commit,
            // and disposing the uncommitted transaction when its using block ends rolls the delete
            // back before false is returned.
            try
            {
                using (var con = new SqlConnection(ConnectionString()))
                {
                    con.Open();
                    using (var tran = con.BeginTransaction())
                    {
                        var query = "DELETE FROM [School.UserRolePrivilege] WHERE RoleId =@RoleId";
                        using (var cmd = new SqlCommand(query, con))
                        {
                            cmd.Transaction = tran;
                            cmd.Parameters.AddWithValue("@RoleId", roleId);
                            cmd.ExecuteNonQuery();
                        }
                        query = "INSERT INTO [School.UserRolePrivilege] (RoleId, MenuGroupId, MenuId) VALUES(@RoleId, @GroupMenuId, @MenuId)";
                        using (var cmd = new SqlCommand(query, con))
                        {
                            cmd.Transaction = tran;
                            foreach (DataRow p in privileges.Rows)
                            {
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@RoleId", roleId);
                                // GroupMenuId from the table is written to the MenuGroupId column.
                                cmd.Parameters.AddWithValue("@GroupMenuId", Convert.ToInt32(p["GroupMenuId"]));
                                cmd.Parameters.AddWithValue("@MenuId", Convert.ToInt32(p["MenuId"]));
                                cmd.ExecuteNonQuery();
                            }         
                        }
                        // Reached only after every row in the table has been inserted.
                        tran.Commit();
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }

        }

        #endregion

        #region For Authentication
        /// <summary>
        /// Get UserModel, if username and password match with our database records!
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static UserModel Login(String username, String password)
        { 
            // The anonymous object supplies properties named username and password as the
            // parameters of usp_Sec_User_Login. A null or empty result means no match and returns
            // null. When several rows come back, only the first is used.
            object s = new {username, password};
            var users = Connection.ExecuteReader<UserModel>("usp_Sec_User_Login", s);
            if (users == null || users.Count == 0)
            {
                return null;
            }
            return users.First();

        }

        public static List<UserRolePrivilegeModel> GetRoleAccess(int roleId)
        {
            // Lists the menu items granted to roleId with their menu and group names, ordered by
            // MenuPosition. The int id is written directly into the SQL text. The inner joins
            // leave out privilege rows whose group or menu item no longer exists.
            var query = "SELECT urp.RoleId" +
                       " ,urp.MenuGroupId" +
                      " ,urp.MenuId" +
                       " ,mi.MenuName" +
                       " ,mg.MenuGroupName" +
                       " FROM [School.UserRolePrivilege] urp " +
                       "INNER JOIN [School.MenuGroup] mg ON urp.MenuGroupId = mg.MenuGroupId " +
                       "INNER JOIN [School.MenuItem] mi ON urp.MenuId = mi.MenuId " +
                       "WHERE urp.RoleId = " + roleId + " ORDER BY mi.MenuPosition";
            using (var con = new SqlConnection(ConnectionString()))
            {
                return con.Query<UserRolePrivilegeModel>(query).ToList();
            }
        }
        /// <summary>
        /// Get all avaiable privileges list for specific role
        /// </summary>
        /// <param name="roleId"></param>
        /// <returns></returns>
        public static List<UserRolePrivilegeModel> GetAvaiableAllPrivilegesByRole(int roleId)
        {
            // Returns full menu rows whose MenuId appears among the role's privilege rows, ordered
            // the same way as GetAvailableAllPrivileges. The outer match is on MenuId alone, so
            // the group stored with the privilege row plays no part in choosing the item.
            var query = "SELECT * FROM [School.MenuGroup] MG " +
                        "INNER JOIN [School.MenuItem] MI ON MG.MenuGroupId = MI.MenuGroupId " +
                        "WHERE MI.MenuId IN " +
                        "(SELECT  urp.MenuId" +
                        " FROM [School.UserRolePrivilege] urp " +
                        "INNER JOIN [School.MenuGroup] mg ON urp.MenuGroupId = mg.MenuGroupId " +
                        "INNER JOIN [School.MenuItem] mi ON urp.MenuId = mi.MenuId " +
                        "WHERE urp.RoleId =" + roleId + ") ORDER BY MG.MenuGroupId, MI.MenuId ASC";

            using (var con = new SqlConnection(ConnectionString()))
            {
                return con.Query<UserRolePrivilegeModel>(query).ToList();
            }
        }

        /// <summary>
        /// Check if username is avaiable or not
        /// </summary>
        /// <param name="username"></param>
        /// <returns></returns>
        public static bool IsAvaliable(String username)
        {
            // Returns true when no School.User row has this username, so a username already in use
            // gives false. The check reads only HasRows and never fetches the row data.
            using (var con = new SqlConnection(ConnectionString()))
            {
                con.Open();
                const string sql = "SELECT * FROM [School.User] WHERE Username = @Username";

                using (var cmd = new SqlCommand(sql, con))
                {
                    cmd.Parameters.AddWithValue("@Username", username);
                    var read = cmd.ExecuteReader();
                    return !read.HasRows;
                }
            }
        }
        #endregion
    }
}
