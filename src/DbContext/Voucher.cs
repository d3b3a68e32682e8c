/*
 * Reads voucher types, payment methods and a day's vouchers, and writes a voucher as one header
 * plus its detail lines. Each Save uses one connection and one transaction. The header procedure
 * returns the new transaction id, the detail procedure runs once per line with that id, and the
 * commit happens only if every step succeeds. The overload that takes a period id also marks that
 * salary period processed in the same transaction. GetNextNo asks a database function for the next
 * voucher number.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using School.Libs.Dapper;
using School.Models;
using School.Models.Acc;
using School.Utilities;
using School.ViewModels;

namespace School.DbContext
{
    public class Voucher : Connection
    {
        public static List<VoucherModel> GetTypes(bool all=false)
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
                const string queryAll = "SELECT * FROM [School.TransType]";  
                const string queryTagged = "SELECT * FROM [School.TransType] WHERE Tag=1";
                string query;
                // With the default all=false only rows with Tag 1 come back; true returns the
                // whole TransType table.
                if (all)
                    query = queryAll;
                else
                    query = queryTagged;

                return cn.Query<VoucherModel>(query).AsList();
            }
        }

        public static List<PaymentByViewModel> GetPaymentBy()
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
                return cn.Query<PaymentByViewModel>("SELECT * FROM [School.PaymentBy]").AsList();

            }
        }
        /// <summary>
        /// Returns true only after the header and all lines commit. Any exception rolls everything
        /// back and returns false, so a header is never kept without its lines.
        /// </summary>
        public static bool Save(TransactionModel trans, List<TransactionLineModel> transDetails)
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
                // The connection is opened explicitly because BeginTransaction needs an open
                // connection.
                cn.Open();
                using (SqlTransaction tran = cn.BeginTransaction())
                {
                    try
                    {
                        int transId;
                        using (var callUp = new SqlCommand("school_usp_Voucher_Trans_Save", cn))
                        {
                            // Each command must be given the open transaction explicitly.
                            // SqlClient refuses to run a command on a connection with a pending
                            // transaction unless its Transaction is set.
                            callUp.Transaction = tran;
                            callUp.CommandType = System.Data.CommandType.StoredProcedure;
                            callUp.Parameters.AddWithValue("@TransId", trans.TransId);
                            callUp.Parameters.AddWithValue("@VoucherType", trans.VoucherType);
                            callUp.Parameters.AddWithValue("@VoucherDate", trans.VoucherDate);
                            callUp.Parameters.AddWithValue("@LedgerId", trans.LedgerId);
                            callUp.Parameters.AddWithValue("@Amount", trans.Amount);
                            callUp.Parameters.AddWithValue("@PaymentBy", trans.PaymentBy);
                            callUp.Parameters.AddWithValue("@ChequeNo", trans.ChequeNo);
                            callUp.Parameters.AddWithValue("@ChqueDate", trans.ChqueDate);
                            callUp.Parameters.AddWithValue("@AccountNo", trans.AccountNo);
                            callUp.Parameters.AddWithValue("@TrxId", trans.TrxId);
                            callUp.Parameters.AddWithValue("@Narration", trans.Narration);
                            callUp.Parameters.AddWithValue("@UserId", trans.UserId);
                            callUp.Parameters.AddWithValue("@ReceiptId", trans.RceiptId);
                            callUp.Parameters.AddWithValue("@RefId", trans.RefId);
                            // The header procedure must return the transaction id as its first
                            // result column. The cast to int throws if that value is null or
                            // another type, which sends control to the rollback.
                            transId = (int) callUp.ExecuteScalar();

                        }

                        // One command is reused for every line, and its parameters are cleared on
                        // each pass so a line never carries the previous line's values. An empty
                        // list saves a header with no lines.
                        using (var callUp = new SqlCommand("school_usp_Voucher_TransDetails_Save", cn))
                        {
                            callUp.Transaction = tran;
                            callUp.CommandType = System.Data.CommandType.StoredProcedure;
                            foreach (TransactionLineModel item in transDetails)
                            {
                                callUp.Parameters.Clear();
                                callUp.Parameters.AddWithValue("@TransId", transId);
                                callUp.Parameters.AddWithValue("@AccountId", item.AccountId);
                                callUp.Parameters.AddWithValue("@Amount", item.Amount);
                                callUp.Parameters.AddWithValue("@SubledgerId", item.SubledgerId);
                                callUp.ExecuteNonQuery();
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
        /// Writes the header and lines the same way as the two-argument Save, but sends ReceiptId
        /// as 0 and no RefId. It then marks the salary period in the same transaction, so the
        /// voucher and the period flag commit or roll back together.
        /// </summary>
        public static bool Save(TransactionModel trans, List<TransactionLineModel> transDetails, int periodId)
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
                cn.Open();
                using (SqlTransaction tran = cn.BeginTransaction())
                {
                    try
                    {
                        int transId;
                        using (var callUp = new SqlCommand("School_usp_Voucher_Trans_Save", cn))
                        {
                            callUp.Transaction = tran;
                            callUp.CommandType = System.Data.CommandType.StoredProcedure;
                            callUp.Parameters.AddWithValue("@TransId", trans.TransId);
                            callUp.Parameters.AddWithValue("@VoucherType", trans.VoucherType);
                            callUp.Parameters.AddWithValue("@VoucherDate", trans.VoucherDate);
                            callUp.Parameters.AddWithValue("@LedgerId", trans.LedgerId);
                            callUp.Parameters.AddWithValue("@Amount", trans.Amount);
                            callUp.Parameters.AddWithValue("@PaymentBy", trans.PaymentBy);
                            callUp.Parameters.AddWithValue("@ChequeNo", trans.ChequeNo);
                            callUp.Parameters.AddWithValue("@ChqueDate", trans.ChqueDate);
                            callUp.Parameters.AddWithValue("@AccountNo", trans.AccountNo);
                            callUp.Parameters.AddWithValue("@TrxId", trans.TrxId);
                            callUp.Parameters.AddWithValue("@Narration", trans.Narration);
                            callUp.Parameters.AddWithValue("@UserId", trans.UserId);
                            callUp.Parameters.AddWithValue("@ReceiptId", 0);
                            transId = (int) callUp.ExecuteScalar();

                        }

                        using (var callUp = new SqlCommand("School_usp_Voucher_TransDetails_Save", cn))
                        {
                            callUp.Transaction = tran;
                            callUp.CommandType = System.Data.CommandType.StoredProcedure;
                            foreach (TransactionLineModel item in transDetails)
                            {
                                callUp.Parameters.Clear();
                                callUp.Parameters.AddWithValue("@TransId", transId);
                                callUp.Parameters.AddWithValue("@AccountId", item.AccountId);
                                callUp.Parameters.AddWithValue("@Amount", item.Amount);
                                callUp.Parameters.AddWithValue("@SubledgerId", item.SubledgerId);
                                callUp.ExecuteNonQuery();
                            }
                        }

                        // Sets IsProcessed to 1 and copies the voucher date and payment method
                        // onto the period. If no row has this period id, nothing is updated and
                        // the save still commits.
                        const string query = "UPDATE [School.SalaryPeriod] SET IsProcessed =1, PaymentDate=@PaymentDate, PaymentType=@PaymentType WHERE PeriodId = @PeriodId";
                        using (var command = new SqlCommand(query, cn))
                        {
                            // This command joins the same transaction so the period update is
                            // undone along with the voucher if it fails.
                            command.Transaction = tran;
                            command.Parameters.AddWithValue("@PeriodId", periodId);
                            command.Parameters.AddWithValue("@PaymentDate", trans.VoucherDate);
                            command.Parameters.AddWithValue("@PaymentType", trans.PaymentBy);
                            command.ExecuteNonQuery();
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

        public static int GetNextNo(int voucherTypeId)
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
                // The number comes from a scalar database function keyed by voucher type, and
                // ExecuteScalar<int> converts its single value to int.
                var query = $"SELECT dbo.School_ufn_NextVoucherNo({voucherTypeId}) AS NextNo";
                return cn.ExecuteScalar<int>(query);
            }
        }

        public static List<VoucherViewModel> Get(int voucherTypeId, DateTime voucherDate)
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
                // VoucherNoStr uses the prefix PV- when VoucherType is 1 and RV- for any other
                // type, then pads VoucherNo to six digits, so type 1 with number 42 gives
                // PV-000042. The date is rendered by the CustomFormat extension and matched
                // exactly against VoucherDate. The inner join drops vouchers whose ledger id has
                // no account row.
                var query =
                    $"SELECT st.VoucherType, IIF(st.VoucherType =1,'PV-','RV-') + FORMAT(st.VoucherNo,'000000') AS VoucherNoStr, sa.Name, st.Amount, st.TransId" +
                    $" FROM [School.Trans] st" +
                    $" INNER JOIN [School.Accounts] sa ON st.LedgerId = sa.Id " +
                    $" WHERE st.VoucherType = {voucherTypeId} AND  st.VoucherDate = '{voucherDate.CustomFormat()}'";
                return cn.Query<VoucherViewModel>(query).AsList();
            }
        }

    }
}
