/*
 * Saves one voucher header and its lines as a single database transaction. The header procedure
 * returns the new transaction id, which is stamped on each line before the line procedure runs.
 * Every command is enlisted in the same SqlTransaction, so either all rows commit or none do.
 */
using School.Libs.Dapper;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace School.DbContext.Acc
{
    public class Transaction : Connection
    {
        /// <summary>
        /// Returns true after the commit. After any exception it rolls back, swallows the exception
        /// and returns false. An empty line list still saves and commits the header alone.
        /// </summary>
        public static bool Save(Models.Acc.TransactionModel trans, List<Models.Acc.TransactionLineModel> transDetails)
        {
            using (SqlConnection con = new SqlConnection(ConnectionString()))
            {
                con.Open();
                // The connection has to be open before BeginTransaction. Each command must then be
                // given this transaction, or SqlClient refuses to execute it.
                using (SqlTransaction tr = con.BeginTransaction())
                {
                    try
                    {

                        int transId;
                        using (var cmd = new SqlCommand("usp_Transaction_Save", con))
                        {
                            cmd.Transaction = tr;
                            cmd.CommandType = System.Data.CommandType.StoredProcedure;
                            // A null property is sent as a parameter with no value, which SQL
                            // Server treats as not supplied. Unless the procedure has a default,
                            // the call throws and the save rolls back.
                            cmd.Parameters.AddWithValue("@TransId", trans.TransId);
                            cmd.Parameters.AddWithValue("@VoucherType", trans.VoucherType);
                            cmd.Parameters.AddWithValue("@VoucherDate", trans.VoucherDate);
                            cmd.Parameters.AddWithValue("@LedgerId", trans.LedgerId);
                            cmd.Parameters.AddWithValue("@Amount", trans.Amount);
                            cmd.Parameters.AddWithValue("@PaymentBy", trans.PaymentBy);
                            cmd.Parameters.AddWithValue("@ChequeNo", trans.ChequeNo);
                            cmd.Parameters.AddWithValue("@ChqueDate", trans.ChqueDate);
                            cmd.Parameters.AddWithValue("@AccountNo", trans.AccountNo);
                            cmd.Parameters.AddWithValue("@TrxId", trans.TrxId);
                            cmd.Parameters.AddWithValue("@Narration", trans.Narration);
                            cmd.Parameters.AddWithValue("@UserId", trans.UserId);
                            cmd.Parameters.AddWithValue("@ReceiptId", trans.RceiptId);
                            cmd.Parameters.AddWithValue("@RefId", trans.RefId);
                            // The cast expects the first column of the procedure's first row to be
                            // an int. A null or a different numeric type throws here and leads to
                            // rollback.
                            transId = (int)cmd.ExecuteScalar();
                        }

                        using (var cmd = new SqlCommand("usp_Transaction_Line_Save", con))
                        {
                            cmd.Transaction = tr;
                            cmd.CommandType = System.Data.CommandType.StoredProcedure;
                            foreach (var transDetail in transDetails)
                            {
                                // One command is reused for all lines, so the previous line's
                                // parameters are cleared first. Otherwise adding the same names
                                // again makes the call fail.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@TransId", transId);
                                cmd.Parameters.AddWithValue("@AccountId", transDetail.AccountId);

                                cmd.Parameters.AddWithValue("@Amount", transDetail.Amount);
                                cmd.Parameters.AddWithValue("@SubledgerId", transDetail.SubledgerId);
                                cmd.ExecuteNonQuery();
                            }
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
    }
}
