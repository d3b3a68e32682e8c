/*
 * Reads and writes the menu tables: menu groups, and the menu items inside them, each item
 * carrying a form name, namespace, parameter and position. Reads either fill a DataTable or use
 * Dapper's Query to map rows onto models and view models. Each method opens its own SqlConnection
 * from the inherited ConnectionString. SaveMenuGroup inserts one group and hands back its new id.
 * Save treats the given list as the complete menu: in one transaction it upserts every item
 * through a stored procedure, then deletes the items and role privileges whose ids were not kept.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using School.Libs.Dapper;
using School.Models;
using School.ViewModels;

namespace School.DbContext
{
    public class Menu : Connection
    {
        /// <summary>
        /// Loads every column of every group into an untyped DataTable; the table is filled before
        /// the using block closes the connection, so it stays usable after the method returns.
        /// </summary>
        public static DataTable GetMenuGroup()
        {
            var dt = new DataTable();
            using (var connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                using (var cmd = new SqlCommand("SELECT * FROM [School.MenuGroup]", connection))
                {
                    dt.Load(cmd.ExecuteReader());
                }
                return dt;
            }
        }

        /// <summary>
        /// Dapper opens the closed connection itself. The inner join leaves out items whose
        /// MenuGroupId has no group row, and rows come back in MenuPosition order.
        /// </summary>
        public static List<MenuGroupViewModel> GetMenuGroupItems()
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                return connection.Query<MenuGroupViewModel>(
                    "SELECT mi.MenuId ,mi.MenuName ,mi.Namespace ,mi.FormName ,mi.Parameter ,mi.MenuGroupId ,mg.MenuGroupName ,mg.ImageName FROM [School.MenuItem] mi INNER JOIN [School.MenuGroup] mg ON mi.MenuGroupId = mg.MenuGroupId ORDER BY mi.MenuPosition").ToList();

            }
        }

        /// <summary>
        /// Returns the identity produced by OUTPUT INSERTED.MenuGroupId, or 0 when anything in the
        /// insert throws, so callers see 0 as failure.
        /// </summary>
        public static int SaveMenuGroup(string menuGroupName, string imageName)
        {
            try
            {
                using (var connection = new SqlConnection(ConnectionString()))
                {
                    connection.Open();
                    using (var cmd = new SqlCommand("INSERT INTO [School.MenuGroup] (MenuGroupName, ImageName) OUTPUT INSERTED.MenuGroupId VALUES (@MenuGroupName, @ImageName)", connection))
                    {
                        cmd.Parameters.AddWithValue("@MenuGroupName", menuGroupName);
                        cmd.Parameters.AddWithValue("@ImageName", imageName);
                        var id=(int) cmd.ExecuteScalar();

                        return id;
                    }
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns true only after the upserts and both deletes commit; any exception rolls back
        /// everything and returns false.
        /// </summary>
        public static bool Save(List<MenuItemModel> menuItems)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // Comma list of the incoming ids; items 3, 7 and a new item 0 give
                        // "3,7,0". An empty list gives an empty string, so the later NOT IN () is
                        // rejected by SQL Server, and the catch rolls back and returns false.
                        var keepMenuIds = string.Join(",", menuItems.Select(i => i.MenuId).ToList());
                        using (var cmd = new SqlCommand("school_usp_Menu_Save", connection))
                        {
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Transaction = transaction;

                            foreach (MenuItemModel item in menuItems)
                            {
                                // One command is reused for every item, so the previous item's
                                // parameters are cleared before adding this item's set.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@MenuId", item.MenuId);
                                cmd.Parameters.AddWithValue("@MenuName", item.MenuName);
                                cmd.Parameters.AddWithValue("@FormName", item.FormName);
                                cmd.Parameters.AddWithValue("@Parameter", item.Parameter);
                                cmd.Parameters.AddWithValue("@Namespace", item.Namespace);
                                cmd.Parameters.AddWithValue("@MenuGroupId", item.MenuGroupId);
                                cmd.Parameters.AddWithValue("@MenuPosition", item.MenuPosition);

                                // When the procedure returns an id larger than the MenuId sent,
                                // that id is appended to the keep list; the new item 0 coming back
                                // as 12 turns "3,7,0" into "3,7,0,12", which protects it from the
                                // delete below.
                                var id = (int)cmd.ExecuteScalar();
                                if (id > item.MenuId)
                                    keepMenuIds += "," + id;
                            }
                        }

                        // Runs on the same transaction after all upserts, so the keep list already
                        // holds every id returned by the procedure.
                        var query = $"DELETE FROM [School.MenuItem] WHERE MenuId NOT IN ({keepMenuIds})";
                        using (var cmd = new SqlCommand(query, connection))
                        {
                            cmd.Transaction = transaction;
                            cmd.ExecuteNonQuery();
                        }

                        // Privileges pointing at menu ids outside the kept set are removed as
                        // well, still before the commit.
                        query = $"DELETE FROM [School.UserRolePrivilege] WHERE MenuId NOT IN ({keepMenuIds})";
                        using (var cmd = new SqlCommand(query, connection))
                        {
                            cmd.Transaction = transaction;
                            cmd.ExecuteNonQuery();
                        }
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Same rows as GetMenuGroup, but mapped by Dapper onto MenuGroupModel by column name.
        /// </summary>
        public static List<MenuGroupModel> GetMenuGroups()
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                return connection.Query<MenuGroupModel>("SELECT * FROM [School.MenuGroup]").ToList();
            }
        }

        /// <summary>
        /// Like GetMenuGroupItems, but maps onto MenuItemModel and also returns MenuPosition.
        /// </summary>
        public static List<MenuItemModel> GetAssignedMenuItems()
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                return connection.Query<MenuItemModel>("SELECT M.MenuId, M.MenuName, M.FormName, M.Parameter, M.Namespace, G.MenuGroupId, G.MenuGroupName, M.MenuPosition FROM [School.MenuItem] M INNER JOIN [School.MenuGroup] G ON M.MenuGroupId = G.MenuGroupId ORDER BY M.MenuPosition").ToList();
            }
        }
    }
}
