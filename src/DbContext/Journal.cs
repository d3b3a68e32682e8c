/*
 * Posts a journal voucher as one header row plus one detail row per journal line, all inside a
 * single SQL transaction. The header procedure returns the new transaction id, which every detail
 * call then carries, so the header must be written first. Any failure rolls everything back, and
 * Save reports false instead of throwing.
 */
namespace School.DbContext
{
    using System;
    using System.Collections.Generic;
    using Utilities;
    using ViewModels;
    using System.Linq;
    using System.Data;
    using System.Data.SqlClient;
    using School.Libs.Dapper;

    public class Journal : Connection
    {
        public static bool Save(List<JournalViewModel> journals, DateTime journalDate, decimal total, string narration)
        {

            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                db.Open();
                using (var tr = db.BeginTransaction())
                {
                    try
                    {
                        // Zero is sent as @TransId for the header, and the procedure's scalar
                        // result replaces it with the id the details link to.
                        var transId = 0;

                        using (SqlCommand cmd = new SqlCommand("minibooks_usp_Voucher_Trans_Save", db))
                        {
                            cmd.Transaction = tr;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.Parameters.AddWithValue("@TransId", transId);
                            cmd.Parameters.AddWithValue("@VoucherType", VoucherType.Journal);
                            cmd.Parameters.AddWithValue("@VoucherDate", journalDate);
                            // The header's ledger is taken from the last journal line; an empty
                            // list throws here, which the catch turns into a rollback and false.
                            cmd.Parameters.AddWithValue("@LedgerId", journals.Last().LedgerId);
                            cmd.Parameters.AddWithValue("@Amount", total);
                            cmd.Parameters.AddWithValue("@PaymentBy", 0);
                            cmd.Parameters.AddWithValue("@ChequeNo", string.Empty);
                            cmd.Parameters.AddWithValue("@ChqueDate", null);
                            cmd.Parameters.AddWithValue("@AccountNo", string.Empty);
                            cmd.Parameters.AddWithValue("@TrxId", string.Empty);
                            cmd.Parameters.AddWithValue("@Narration", narration);
                            // The user id is read from Auth.UserId as it stands at the moment Save
                            // runs.
                            cmd.Parameters.AddWithValue("@UserId", Auth.UserId);

                            // The cast requires the procedure's first column to be a non-null int;
                            // anything else throws and triggers the rollback.
                            transId = (int)cmd.ExecuteScalar();
                        }
                       

                        using (SqlCommand cmd = new SqlCommand("minibooks_usp_Voucher_TransDetails_Save", db))
                        {
                            cmd.Transaction = tr;
                            cmd.CommandType = CommandType.StoredProcedure;

                            foreach (var row in journals)
                            {
                                // One command is reused for every line, so its parameters are
                                // cleared first; otherwise the second line would add duplicate
                                // names and fail.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@TransId", transId);
                                cmd.Parameters.AddWithValue("@AccountId", row.LedgerId);
                                cmd.Parameters.AddWithValue("@Amount", row.Amount);
                                cmd.Parameters.AddWithValue("@SubledgerId", row.SubledgerId);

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
