/*
 * Manages the School.FeeControl rows that link students to a fee for a session, class and group.
 * Get reads through a stored procedure, and GetSingle reads one student's rows with a
 * parameterized query. Save replaces the whole set for one fee inside a single transaction. If any
 * step fails, no change is kept and false is returned instead of an exception being thrown.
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
    public class FeeControl : Connection
    {
        public static List<FeeControlViewModel> Get(int sessionId, int classId, int groupId, int feeId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                var param = new
                {
                    sessionId,
                    classId,
                    groupId,
                    feeId
                };
                var fees = connection.Query<FeeControlViewModel>("school_usp_FeeControl_Get", param, commandType: CommandType.StoredProcedure).ToList();
                return fees;
            }
        }

        public static List<FeeControlModel> GetSingle(int sessionId, int classId, int groupId, int studId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                var param = new { sessionId, classId, groupId, studId };
                // The four key values are bound as parameters from the anonymous object rather
                // than spliced into the text.
                var fees = connection.Query<FeeControlModel>("SELECT * FROM [School.FeeControl] WHERE SessionId=@SessionId AND ClassId=@ClassId AND GroupId=@GroupId AND StudId=@StudId", param).ToList();
                return fees;
            }
        }

        /// <summary>
        /// Deletes every row for the given session, class, group and fee, then inserts one row per
        /// list item, so an empty list simply clears the set. Inserted rows take their key values
        /// from each FeeControlModel, not from the method arguments. An item with different keys is
        /// therefore written outside the set that was just deleted.
        /// </summary>
        public static bool Save(int sessionId, int classId, int groupId, int feeId, List<FeeControlModel> feeControls)
        {

            using (var connection = new SqlConnection(ConnectionString()))
            {
                // BeginTransaction requires an open connection.
                connection.Open();

                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        var sql = "DELETE FROM [School.FeeControl] WHERE SessionId=@SessionId AND ClassId=@ClassId AND GroupId=@GroupId AND FeeId= @FeeId";
                        using (var command = new SqlCommand(sql, connection))
                        {
                            // ADO.NET rejects executing a command on a connection with a pending
                            // transaction unless the command's Transaction is set to it.
                            command.Transaction = transaction;
                            command.Parameters.AddWithValue("@SessionId", sessionId);
                            command.Parameters.AddWithValue("@ClassId", classId);
                            command.Parameters.AddWithValue("@GroupId", groupId);
                            command.Parameters.AddWithValue("@FeeId", feeId);
                            command.ExecuteNonQuery();
                        }

                        sql = "INSERT INTO [School.FeeControl] (SessionId, ClassId, GroupId, StudId, FeeId) VALUES (@SessionId, @ClassId, @GroupId, @StudId, @FeeId)";

                        using (var command = new SqlCommand(sql, connection))
                        {
                            command.Transaction = transaction;

                            foreach (var feeControl in feeControls)
                            {
                                // One command is reused for every row, so the previous row's
                                // parameters must be cleared before adding new ones.
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("@SessionId", feeControl.SessionId);
                                command.Parameters.AddWithValue("@ClassId", feeControl.ClassId);
                                command.Parameters.AddWithValue("@GroupId", feeControl.GroupId);
                                command.Parameters.AddWithValue("@FeeId", feeControl.FeeId);
                                command.Parameters.AddWithValue("@StudId", feeControl.StudId);
                                command.ExecuteNonQuery();
                            }
                        }

                        // The commit happens only after all inserts. Any exception before this
                        // point rolls back the delete as well.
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
    }
}
