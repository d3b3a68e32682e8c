/*
 * Saves waiver amounts against collection lines and reads collection lines for a session, class,
 * group and student. Save writes each row with one procedure call on a shared transaction, so a
 * batch commits whole or not at all.
 */
using School.Libs.Dapper;
using School.ViewModels.Edu;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace School.DbContext.Edu
{
    public class Waiver : Connection
    {
        #region save
        /// <summary>
        /// If any row's call throws, it rolls back and returns false. An empty list commits nothing
        /// and returns true.
        /// </summary>
        public static bool Save(List<WaiverCollectionLineViewModel> waivers)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString()))
            {
                con.Open();
                using (SqlTransaction tr = con.BeginTransaction())
                {
                    try
                    {
                        foreach (var r in waivers)
                        {
                            var parm = new
                            {
                                @WaiverId = r.WaiverId, @SessionId = r.SessionId, @StudentId = r.StudentId,
                                @ClassId = r.ClassId,
                                @GroupId = r.GroupId, @CollectionLineId = r.CollectionLineId,
                                @WaiverAmount = r.WaiverAmount
                            };

                            // The transaction must be passed on each call because the connection
                            // already has it open; SqlClient rejects commands on that connection
                            // without it.
                            con.Execute("usp_Edu_Waiver_Save", parm, tr,
                                commandType: CommandType.StoredProcedure);
                        }
                        tr.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        tr.Rollback();
                        return false;
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Returns the rows as WaiverCollectionLineViewModel, the same type that Save takes.
        /// </summary>
        public static List<WaiverCollectionLineViewModel> GetCollectionLines(int sessionId, int classId, int groupId, int studentId)
        {
            using (IDbConnection con = new SqlConnection(ConnectionString()))
            {
                var param = new {
                    @SessionId = sessionId, @ClassId = classId, @GroupId = groupId,
                    @StudentId = studentId
                };
                var rows = con.Query<WaiverCollectionLineViewModel>("usp_Edu_Waiver_CollectionLine_Get", param, commandType: CommandType.StoredProcedure).ToList();
                return rows;
            }
        }
    }
}
