/*
 * Handles student fee waivers. It reads rows from a session-level waiver procedure, the fees
 * defined for a class and group, students matching a search, and a student's current waiver rows.
 * It also saves a batch of waived fees and loads a waiver report into a DataTable. Each method
 * opens and disposes its own connection, and only Save uses a transaction. The departmentId
 * parameters are compared against the GroupId column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using School.Libs.Dapper;
using School.Models;
using School.ViewModels;

namespace School.DbContext
{
   public class Waiver:Connection
   {
       public static List<WaiverViewModel> GetCollectionLines(int sessionId)
       {
           using (IDbConnection cn=new SqlConnection(ConnectionString()))
           {
               return cn.Query<WaiverViewModel>("school_usp_Waiver_Pending", new {SessionId = sessionId},
                   commandType: System.Data.CommandType.StoredProcedure).AsList();
           }
       }

       public static List<FeeViewModel> GetAvailableFee(int sessionId, int classId, int departmentId)
       {
           using (var cn=new SqlConnection(ConnectionString()))
           {
               var query =
                   $"SELECT * FROM school_view_Fee" +
                   $" WHERE SessionId = {sessionId} AND ClassId ={classId} AND GroupId ={departmentId}";
               return cn.Query<FeeViewModel>(query).AsList();
           }
       }

       /// <summary>
       /// Each fee becomes one procedure call carrying the student id, with the fee's Id sent as
       /// FeeId. All calls share one transaction, so a failure on any fee undoes the earlier ones
       /// and returns false, while an empty list commits nothing and returns true.
       /// </summary>
       public static bool Save(List<FeeViewModel> fees, int studId)
       {
           using (var cn=new SqlConnection(ConnectionString()))
           {
               cn.Open();
               using (var tran=cn.BeginTransaction())
               {
                   try
                   {
                       foreach (var item in fees)
                       {
                           var para = new
                           {
                               item.SessionId,
                               StudId = studId,
                               item.ClassId,
                               item.GroupId,
                               FeeId=item.Id,
                               item.Amount
                           };
                           cn.Execute("school_usp_Waiver_Save", para, tran, commandType: CommandType.StoredProcedure);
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
       public static List<WaiverViewModel> Search(string searchText, int sessionId)
       {
           var query =
                $"SELECT StudId, StudName, ClassName, GroupName, SessionId, ClassId, GroupId" +
                $" FROM school_view_Waiver_Search" +
                $" WHERE (CAST(StudId AS VARCHAR(50)) = @SearchText OR StudName LIKE '%' + @SearchText + '%' OR Mobile LIKE '%' + @SearchText + '%') AND SessionId =@SessionId";
            using (IDbConnection cn=new SqlConnection(ConnectionString()))
            {
                // A null search text becomes empty, which turns both LIKE patterns into '%%' and
                // matches every row in the session whose name or mobile is not null.
                return cn.Query<WaiverViewModel>(query, new {SearchText = searchText ?? string.Empty, SessionId = sessionId}).AsList();
            }
        }
        public static List<WaiverCurrentViewModel> GetCurrentFee(int sessionId,int classId, int departmentId,int studId)
        {
            var query =
                $"SELECT * FROM school_view_Waiver_Current WHERE SessionId={sessionId} AND ClassId={classId} AND GroupId={departmentId} AND StudId={studId}";
                using (IDbConnection cn = new SqlConnection(ConnectionString()))
            {
                return cn.Query<WaiverCurrentViewModel>(query).AsList();
            }
        }

        internal static DataTable Report(int sessionId, int classId, int groupId, int feeId)
        {
            using (var cn=new SqlConnection(ConnectionString()))
            {
                cn.Open();
                using (var callUp=new SqlCommand("school_usp_WaiverStudent_List",cn))
                {
                    callUp.CommandType = CommandType.StoredProcedure;
                    callUp.Parameters.AddWithValue("@SessionId", sessionId);
                    callUp.Parameters.AddWithValue("@ClassId", classId);
                    callUp.Parameters.AddWithValue("@GroupId", groupId);
                    callUp.Parameters.AddWithValue("@FeeId", feeId);
                    // Load reads every row of the procedure's result into a table named
                    // WaiverStudent before the connection is disposed.
                    DataTable dt=new DataTable("WaiverStudent");
                    dt.Load(callUp.ExecuteReader());
                    return dt;
                }
            }
        }
    }
}
