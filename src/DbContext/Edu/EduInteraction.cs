/*
 * Reads and writes fee-collection data in SQL Server through Dapper, mostly by calling stored
 * procedures. Almost every method opens and disposes its own connection built from the inherited
 * ConnectionString(). Fee types and the fee lines for a session, class and group are set up first.
 * A student's receivable lines are then listed, and Receive writes a receipt, its lines and its
 * accounting transactions in one SQL transaction. Receipts and history are read back afterwards,
 * and a receipt can be deleted by id. Most write methods report success as a bool, and Receive
 * reports it as a nonzero receipt id.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using School.Libs.Dapper;
using School.Models.Edu;
using School.ViewModels.Edu;

#endregion

namespace School.DbContext.Edu
{
    /// <summary>
    /// Declares no fields of its own, so its static methods share nothing but what Connection
    /// supplies and can be called in any order.
    /// </summary>
    public class Collection:Connection
    {
        /// <summary>
        /// Sends every field of the fee line to usp_Edu_Collection_Save, including its
        /// CollectionLineId. Dapper's Execute returns the affected-row count the procedure reports,
        /// so the result is true only when at least one row is reported. A database error is not
        /// caught here and reaches the caller.
        /// </summary>
        public static bool Save(CollectionLineModel input)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var parameters = new
                {
                    CollectionLineId = input.CollectionLineId,
                    CollectionTypeId = input.CollectionTypeId,
                    Name = input.Name,
                    Amount = input.Amount,
                    IsRequired = input.IsRequired,
                    AppliedMonth = input.AppliedMonth,
                    SessionId = input.SessionId,
                    ClassId = input.ClassId,
                    GroupId = input.GroupId
                };
                var rs = con.Execute("usp_Edu_Collection_Save", parameters, commandType: CommandType.StoredProcedure);
                return rs > 0;

            } 
        }
        /// <summary>
        /// Receive Collection Return receiptId for int
        /// </summary>
        /// <param name="collection"></param>
        /// <returns></returns>
        public static long Receive(CollectionViewModel collection)
        {
            // Stays 0 unless the receipt header is written, and the catch block also returns 0, so
            // a zero result always means nothing was committed.
            long receiptId = 0;
            using (var con = new SqlConnection(ConnectionString()))
            {
                // The connection must be open before BeginTransaction. Every command below is
                // given tran, so the header and lines commit or roll back together.
                con.Open();
                using (var tran = con.BeginTransaction())
                {
                    try
                    {
                        const string sql = "usp_Edu_Collection_Receipt_Save";
                        var parameters = new
                        {
                            PaymentDate = collection.PaymentDate,
                            SessionId = collection.SessionId,
                            ClassId = collection.ClassId,
                            GroupId = collection.GroupId,
                            StudId = collection.StudentId,
                            Total = collection.Total,
                            VatRate = collection.VatRate,
                            VatAmount = collection.VatAmount,
                            NetTotal = collection.NetTotal,
                            UserId = collection.UserId,
                            ReferenceId = collection.ReferenceId,
                            Remarks = collection.Remarks

                        };

                        // The header is written first because each receipt line and each
                        // accounting transaction below needs its id. The scalar is unboxed
                        // straight to long, so the procedure must return a bigint. A null or any
                        // other type throws, which ends in the catch with a result of 0.
                        receiptId = (long) con.ExecuteScalar(sql, parameters, tran, commandType: CommandType.StoredProcedure);
                        const string sqlRceiptCollectionLine = "usp_Edu_Collection_Receipt_CollectionLine_Save";
                        // Writes one row per collected line, each tied to the new receipt. An
                        // empty CollectionLines list leaves the receipt without lines but does not
                        // fail.
                        foreach (CollectionLineViewModel c in collection.CollectionLines)
                        {
                            var parameter = new
                            {
                                CollectionLineId = c.CollectionLineId,
                                Amount = c.Amount,
                                ValidMonth = c.ValidMonth,
                                ReceiptId = receiptId
                            };

                            con.Execute(sqlRceiptCollectionLine, parameter, tran, commandType: CommandType.StoredProcedure);
                        }

						// Each accounting transaction is stamped with the receipt id before it is
						// saved. If Acc.Transaction.Save returns false, that result is turned into
						// an exception, so the catch rolls back the receipt and its lines.
						foreach (var t in collection.Transactions)
						{
                            t.Trans.RceiptId = receiptId;
							var isSaved = Acc.Transaction.Save(t.Trans, t.TransDetails);
							if (!isSaved)
								throw new Exception("Invalid transaction operation.");
						}

                        // Reached only after every line and every transaction has been saved.
                        tran.Commit();
                        return receiptId;
                    }
                    catch (Exception)
                    {
                        // Any exception ends here and is reported as receipt id 0, whether it came
                        // from SQL, from the cast or from a failed transaction save.
                        tran.Rollback();
                        return 0;
                    }
                }
            }
        }

        /// <summary>
        /// Get All information from a receipt including CollectionLine and Student,Class,Department etc.
        /// </summary>
        /// <param name="receiptId"></param>
        /// <returns></returns>
        public static CollectionReceiptViewModel GetReceipt(long receiptId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                const string sql = "usp_Edu_Collection_Receipt_Get";

                var parameters = new
                {
                    ReceiptId = receiptId
                };
                // Returns null when the procedure yields no row for this id. If it yields several
                // rows, only the first is mapped.
                var receipt = con.Query<CollectionReceiptViewModel>(sql, parameters, commandType: CommandType.StoredProcedure).FirstOrDefault();
                return receipt;
            }
        }

        public static List<ReceiptCollectionLineModel> GetReceiptCollectionLines(long receiptId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                const string sql = "usp_Edu_Collection_Receipt_CollectionLine_Get";

                var parameters = new
                {
                    ReceiptId = receiptId
                };
                // Returns an empty list, never null, when the receipt has no lines.
                var receiptFees = con.Query<ReceiptCollectionLineModel>(sql, parameters, commandType: CommandType.StoredProcedure).ToList();
                return receiptFees;
            }
        }
        /// <summary>
        /// Get all collection type
        /// </summary>
        /// <returns></returns>
        public static List<CollectionTypeModel> GetCollectionTypes()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                // Returns every CollectionType row, with columns mapped to CollectionTypeModel by
                // name.
                const string sql = "SELECT * FROM Edu.[CollectionType]";
                var list = con.Query<CollectionTypeModel>(sql).ToList();
                return list;
            }

        }
        /// <summary>
        /// Get CollectionType List with additional fees Account title (if any)
        /// </summary>
        /// <returns></returns>
        public static List<CollectionTypeViewModel> GetCollectionTypeList()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                const string sql = "usp_Edu_CollectionType_List";
                var list = con.Query<CollectionTypeViewModel>(sql, commandType: CommandType.StoredProcedure).ToList();
                return list;
            }
        }
        /// <summary>
        /// Save CollectionType
        /// </summary>
        /// <param name="collectionType"></param>
        /// <returns></returns>
        public static bool SaveCollectionType(CollectionTypeModel collectionType)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var parameters = new
                {
                    CollectionTypeId = collectionType.CollectionTypeId,
                    Name = collectionType.Name,
                    AccountHeadId = collectionType.AccountHeadId
                };
                // Follows the same rule as Save: the result is true only when the procedure
                // reports at least one affected row, and database errors reach the caller.
                var rs = con.Execute("usp_Edu_CollectionType_Save", parameters, commandType: CommandType.StoredProcedure);
                return rs > 0;

            }
        }
        /// <summary>
        /// Getting fees list against specific session, class and group
        /// </summary>
        /// <param name="sessionId"></param>
        /// <param name="classId"></param>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public static List<CollectionLineViewModel> GetCollectionLines(int sessionId, int classId, int groupId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                const string sql = "usp_Edu_CollectionLine_List_Get";
                var parameters = new
                {
                    SessionId = sessionId,
                    ClassId = classId,
                    GroupId = groupId
                };
                // The procedure filters by all three ids. The list is empty when no fee line
                // matches.
                var collectionLines = con.Query<CollectionLineViewModel>(sql, parameters, commandType: CommandType.StoredProcedure).ToList();
                return collectionLines;
            }
        }

        public static List<CollectionItemViewModel> GetReceivableCollectionLines(int sessionId, int studentId, bool loadAdvance)
        {
            using( var con = new SqlConnection(ConnectionString()))
            {
                var parameters = new
                {
                    SessionId = sessionId, 
                    StudId = studentId,
                    LoadAdvance = loadAdvance
                };
                // LoadAdvance is passed to the procedure unchanged, and the procedure decides
                // which extra lines it adds.
                var rs = con.Query<CollectionItemViewModel>("usp_Edu_Collection_Receivable_CollectionLines_Get", parameters,
                                                commandType: CommandType.StoredProcedure).ToList();
                return rs;
            }
        }

        /// <summary>
        /// Returns the latest ValidMonth recorded per FeeId for one student in one session, class
        /// and group. The departmentId argument is compared with the GroupId column. The integer
        /// ids are formatted straight into the SQL text, and HAVING filters the groups after MAX is
        /// taken. For example, sessionId 3, classId 5, departmentId 2 and studId 40 yield one row
        /// per fee that student has paid, each carrying its greatest ValidMonth.
        /// </summary>
        private static List<CollectionLineModel> GetLastPayment(int sessionId, int classId, int departmentId, int studId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var str = string.Format(
@"SELECT 
    sp.SessionId
    ,sp.ClassId
    ,sp.GroupId
    ,sp.StudId
    ,sp.FeeId
    ,MAX(sp.ValidMonth) AS ValidMonth 
FROM dbo.[School.Payment] sp
GROUP BY 
    sp.SessionId
    ,sp.ClassId
    ,sp.GroupId
    ,sp.StudId
    ,sp.FeeId
HAVING 
    sp.SessionId ={0} AND 
    sp.ClassId ={1} AND 
    sp.GroupId ={2} AND 
     sp.StudId ={3}",sessionId,classId,departmentId,studId);
                return con.Query<CollectionLineModel>(str).ToList();
            }

        }

        public static List<CollectionHistoryViewModel> GetHistory(int sessionId, string studentId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var parameters = new
                {
                    SessionId = sessionId,
                    StudId = studentId
                };
                const string sql = "usp_Edu_Collection_History_Get";
                var data = con.Query<CollectionHistoryViewModel>(sql, parameters, commandType: CommandType.StoredProcedure).ToList();
                return data;
            }
        }

        /// <summary>
        /// Opens no connection itself. The procedure name and parameters go to the inherited
        /// Connection.ExecuteReader, and the DataTable it gives back is returned as is.
        /// </summary>
        public static DataTable GetCollectionList(int sessionId, DateTime fromDate, DateTime toDate)
        {
            
            var parameters = new
                {
                    SessionId = sessionId,
                    FromDate = fromDate,
                    ToDate = toDate
                };
            const string sql = "usp_Edu_Collection_List_Get";
            var data = Connection.ExecuteReader( sql, parameters); 
            return data;
        }

        /// <summary>
        ///  Delete Collection Payment
        /// </summary>
        /// <param name="receiptId"></param>
        /// <returns></returns>
        public static bool Delete(long receiptId)
        {
            // Wraps the single procedure call in a transaction, so work the procedure has done is
            // rolled back if it throws. Any exception yields false instead of reaching the caller.
            using (var con = new SqlConnection(ConnectionString()))
            {
                con.Open();
                using (var tran = con.BeginTransaction())
                {
                    try
                    {
                        const string sql = "usp_Edu_Collection_Delete";
                        using (var cmd = new SqlCommand(sql, con))
                        {
                            cmd.Transaction = tran;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ReceiptId", receiptId);                          
                            cmd.ExecuteNonQuery();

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
        
    }

    /// <summary>
    /// Read-only lookup that returns every Edu.Class row mapped by column name to ClassModel. The
    /// list is empty when the table is empty.
    /// </summary>
    public class Class:Connection
    {
        public static List<ClassModel> Get()
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var sql = "SELECT * FROM Edu.[Class]";
                var returnedlist = con.Query<ClassModel>(sql).ToList();
                return returnedlist;
            }
        }
    }
	 
}
