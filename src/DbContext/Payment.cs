/*
 * Builds the list of fees a student still owes and records payments, waivers and receipt
 * deletions, along with admission lookups and payment reports. GetCollectionItems merges fee
 * definitions, per student waiver amounts, removed fees and the latest paid month per fee from
 * GetLastPayment into numbered collection lines. Receive and ReceiveWaiver then write a receipt
 * header, followed by one payment row per line, inside a single transaction. They return 0 or
 * false after a rollback when any step throws. Deletion undoes receipts by id in one transaction,
 * and the remaining methods return admission rows, due lists and payment history.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using School.Libs.Dapper;
using School.Models;
using School.Models.Edu;
using School.Utilities;
using School.ViewModels;
using School.ViewModels.Acc;
using School.ViewModels.Edu;
using AdmissionModel = School.Models.AdmissionModel;
using AdmissionViewModel = School.ViewModels.AdmissionViewModel;
using FeeModel = School.Models.Edu.FeeModel;

namespace School.DbContext
{
    public class Payment : Connection
    {
        /// <summary>
        ///     Get loaded fees for collection
        /// </summary>
        public static List<CollectionItemViewModel> GetCollectionItems(AdmissionModel student, bool loadAdvance)
        {
            // Fees for the student's session, class and group; when none are defined the method
            // returns null rather than an empty list.
            var fees = Fee.Get(student.SessionId, student.ClassId, student.GroupId);
            if (fees.Count == 0) return null;

            //If student is valided for waiver
            if (student.Waiver == 1)
            {
                // Waiver amounts for this student, matched to fees by FeeId below.
                var waiverCurrent = Waiver.GetCurrentFee(student.SessionId, student.ClassId, student.GroupId,
                    student.StudId);
                if (waiverCurrent.Count > 0)
                {
                    foreach (var fee in fees)
                    {
                        // A matching waiver overwrites Amount on the fee object returned by
                        // Fee.Get; fees with no waiver entry keep their normal amount.
                        var existing = waiverCurrent.FirstOrDefault(f => f.FeeId == fee.Id);
                        if (existing == null) continue;
                        fee.Amount = existing.Amount;
                    }
                }
            }

            // Latest paid ValidMonth per fee for this student, with the FeeId held in
            // CollectionLineId.
            var lastMonths = GetLastPayment(student.SessionId, student.ClassId, student.GroupId, student.StudId);
            var collectionItems = new List<CollectionItemViewModel>();
            // First day of the current month, so month comparisons below ignore the day of month.
            var currentMonth = new DateTime(Settings.Today.Year, Settings.Today.Month, 1);

            //Removal of continuous fees
            var removals = FeeControl.GetSingle(student.SessionId, student.ClassId, student.GroupId, student.StudId);

            foreach (var fee in fees)
            {
                //If fee is removed
                if (removals.Any(f => f.FeeId == fee.Id)) continue;

                // Without a payment row the fee is listed from its AppliedMonth; with one it
                // continues after the last paid month.
                var lastMonth = lastMonths.FirstOrDefault(p => p.CollectionLineId == fee.Id);
                if (lastMonth == null)
                {
                    // A fee whose AppliedMonth is after the current month is not offered yet.
                    if (currentMonth < fee.AppliedMonth) continue;

                    // MonthDuration 1 expands the fee into one line per month starting at
                    // AppliedMonth; any other value gives a single line.
                    if (fee.MonthDuration == 1)
                    {
                        var months = Helper.GetMonthDifference(Settings.SessionEndMonth,
                            fee.AppliedMonth);

                        // loadAdvance adds one more iteration so a month after the current one can
                        // be offered.
                        if (loadAdvance) months++;

                        for (var i = 0; i < months; i++)
                        {
                            var month = fee.AppliedMonth.AddMonths(i);
                            // Months past SessionEndMonth are never listed, whatever the count
                            // from GetMonthDifference.
                            if (month > Settings.SessionEndMonth) continue;
                            // Without loadAdvance only months up to the current one are listed:
                            // with AppliedMonth January and current month March, January, February
                            // and March are kept, provided months reaches three.
                            if (!loadAdvance && month > currentMonth) continue;

                            // A month is required only when the fee has PaymentRequired 1 and the
                            // month has already started, so months loaded in advance are optional.
                            var isRequired = fee.PaymentRequired == 1 && fee.AppliedMonth.AddMonths(i) <= currentMonth;
                            collectionItems.Add(new CollectionItemViewModel
                            {
                                CollectionLineId = fee.Id,
                                Name = fee.FeeName + " - " + fee.AppliedMonth.AddMonths(i).ToString("MMMM, yyyy"),
                                AccountHeadId = fee.AccountId,
                                Amount = fee.Amount,
                                AppliedMonth = fee.AppliedMonth.AddMonths(i),
                                IsRequired = isRequired ? 1 : 0,
                                UniqueId = collectionItems.Count + 1
                            });
                        }
                    }
                    else
                    {
                        // Single line dated SessionStartMonth, required exactly when
                        // PaymentRequired is 1.
                        collectionItems.Add(new CollectionItemViewModel
                        {
                            CollectionLineId = fee.Id,
                            Name = fee.FeeName,
                            AccountHeadId = fee.AccountId,
                            Amount = fee.Amount,
                            AppliedMonth = Settings.SessionStartMonth,
                            IsRequired = fee.PaymentRequired,
                            UniqueId = collectionItems.Count + 1
                        });
                    }
                }
                else
                {
                    // Even with a payment on record, the fee is skipped while its AppliedMonth is
                    // still ahead.
                    if (currentMonth < fee.AppliedMonth) continue;
                    // A MonthDuration 0 fee that already has a payment is not listed again.
                    if (fee.MonthDuration == 0) continue;

                    var months = Helper.GetMonthDifference(Settings.SessionEndMonth,
                        lastMonth.ValidMonth);

                    // Starts at i = 1, so the first line is the month after the last paid one:
                    // last paid March, with current month May and no advance, gives April and May.
                    // Unlike the unpaid branch, loadAdvance adds no extra iteration here.
                    for (var i = 1; i <= months; i++)
                    {
                        var month = lastMonth.ValidMonth.AddMonths(i);
                        if (month > Settings.SessionEndMonth) continue;

                        if (!loadAdvance && month > currentMonth) continue;

                        var isRequired = fee.PaymentRequired == 1 &&
                                         lastMonth.ValidMonth.AddMonths(i) <= currentMonth;
                        collectionItems.Add(new CollectionItemViewModel
                        {
                            CollectionLineId = fee.Id,
                            Name = fee.FeeName + " - " + lastMonth.ValidMonth.AddMonths(i).ToString("MMMM, yyyy"),
                            AccountHeadId = fee.AccountId,
                            Amount = fee.Amount,
                            AppliedMonth = lastMonth.ValidMonth.AddMonths(i),
                            IsRequired = isRequired ? 1 : 0,
                            UniqueId = collectionItems.Count + 1
                        });
                    }
                }
            }
            return collectionItems;
        }
        /// <summary>
        /// Receipts for the student's session, class, group and id, newest first by descending id,
        /// run through the inherited GetQuery.
        /// </summary>
        public static List<ReceiptDeletionViewModel> GetReceipt(AdmissionModel student)
        {
            var query = $"SELECT sr.Id AS ReceiptId, sr.PaymentDate, sr.Total FROM [School.Receipt] sr WHERE sr.SessionId ={student.SessionId} AND sr.ClassId={student.ClassId} AND sr.GroupId={student.GroupId} AND sr.StudId={student.StudId} ORDER BY sr.Id DESC";
            var list= GetQuery<ReceiptDeletionViewModel>(query);
            return list;
        }

        /// <summary>
        /// Runs the deletion procedure once per receipt id inside one transaction, so either every
        /// listed receipt is processed or none is; an empty list commits nothing and returns true.
        /// </summary>
        public static bool Deletion(List<int> receiptIds)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        using (var cmd = new SqlCommand("school_usp_Payment_Deletion", connection))
                        {
                            cmd.Transaction = transaction;
                            cmd.CommandType = CommandType.StoredProcedure;
                            foreach (var id in receiptIds)
                            {
                                // The same command serves every id, so the previous @ReceiptId is
                                // cleared first.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@ReceiptId",id);
                                cmd.ExecuteNonQuery();
                            }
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
        /// Passes the filters to the due month report procedure and returns its rows in a DataTable
        /// named DueList.
        /// </summary>
        public static DataTable DueList(int sessionId, int classId, int groupId, int feeId, DateTime dueMonth)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                using (var cmd = new SqlCommand("school_usp_Report_DueMonth_List", connection))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@SessionId", sessionId);
                    cmd.Parameters.AddWithValue("@ClassId", classId);
                    cmd.Parameters.AddWithValue("@GroupId", groupId);
                    cmd.Parameters.AddWithValue("@FeeId", feeId);
                    cmd.Parameters.AddWithValue("@DueMonth", dueMonth);
                    var table = new DataTable("DueList");
                    table.Load(cmd.ExecuteReader());
                    return table;
                }
            }
        }

        /// <summary>
        /// Groups payment rows by session, class, group, student and fee and keeps the largest
        /// ValidMonth for each. HAVING then narrows the groups to this student, with departmentId
        /// matched against GroupId. FeeId is aliased CollectionLineId so GetCollectionItems can
        /// look it up by that name.
        /// </summary>
        private static List<FeeModel> GetLastPayment(int sessionId, int classId, int departmentId,
            int studId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var query =
                    $"SELECT sp.SessionId ,sp.ClassId ,sp.GroupId ,sp.StudId ,sp.FeeId AS CollectionLineId ,MAX(sp.ValidMonth) AS ValidMonth FROM dbo.[School.Payment] sp GROUP BY sp.SessionId ,sp.ClassId ,sp.GroupId ,sp.StudId ,sp.FeeId HAVING sp.SessionId ={sessionId} AND sp.ClassId ={classId} AND sp.GroupId ={departmentId} AND  sp.StudId ={studId}";
                return connection.Query<FeeModel>(query).ToList();
            }
        }
        /// <summary>
        /// Returns the first row from the admission procedure, or null when it yields none.
        /// </summary>
        public static AdmissionViewModel GetStudentAdmission(int sessionId, int studId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                var model = new { SessionId = sessionId, StudId = studId };
                var admission = connection.Query<AdmissionViewModel>("school_usp_Admission_Get", model, commandType: CommandType.StoredProcedure).FirstOrDefault();
                return admission;
            }
        }
        /// <summary>
        /// Same pattern as GetStudentAdmission over the fingerprint procedure; null when no row
        /// comes back.
        /// </summary>
        public static AdmissionViewModel GetStudentFingerPrint(int sessionId, int studId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                var model = new { SessionId = sessionId, StudId = studId };
                var admission = connection.Query<AdmissionViewModel>("school_usp_Student_Fingerprint_Get", model, commandType: CommandType.StoredProcedure).FirstOrDefault();
                return admission;
            }
        }

        /// <summary>
        /// Same pattern over the RfId procedure; null when no row comes back.
        /// </summary>
        public static AdmissionViewModel GetStudentRfId(int sessionId, int studId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                var model = new { SessionId = sessionId, StudId = studId };
                var admission = connection.Query<AdmissionViewModel>("school_usp_Student_RfId_Get", model, commandType: CommandType.StoredProcedure).FirstOrDefault();
                return admission;
            }
        }

        /// <summary>
        ///     Receive due payment
        /// </summary>
        public static int Receive(List<FeeModel> payments, decimal total, decimal vatRate, decimal vatAmount, decimal netTotal, List<TransactionViewModel> paymentTrans)
        {
            // Stays 0 unless the receipt header is written; the method returns the new receipt id
            // on commit and 0 after rollback.
            var receiptId = 0;
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                using (IDbTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // The receipt header's date, session, class, group, student and user come
                        // from the first payment only; an empty list makes First throw, which
                        // lands in the catch and returns 0.
                        var student = payments.First();

                        var modReceipt = new
                        {
                            student.PaymentDate,
                            student.SessionId,
                            student.ClassId,
                            student.GroupId,
                            student.StudId,
                            Total = total,
                            VatRate = vatRate,
                            VatAmount = vatAmount,
                            NetTotal = netTotal,
                            student.UserId
                        };

                        // The scalar result is the receipt id that every payment row and voucher
                        // below is tied to.
                        receiptId = (int)connection.ExecuteScalar("school_usp_Payment_Receipt", modReceipt,
                            transaction, commandType: CommandType.StoredProcedure);

                        foreach (var payment in payments)
                        {
                            var modFee = new
                            {
                                payment.SessionId,
                                payment.ClassId,
                                payment.GroupId,
                                payment.StudId,
                                payment.CollectionLineId,
                                payment.Amount,
                                payment.ValidMonth,
                                payment.PaymentDate,
                                payment.UserId,
                                ReceiptId = receiptId
                            };
                            // Each payment line carries its fee in CollectionLineId and the month
                            // it covers in ValidMonth, which GetLastPayment later reads back as
                            // the latest paid month.
                            connection.Execute("school_usp_Payment_Save", modFee, transaction,
                                commandType: CommandType.StoredProcedure);
                        }

                        // Voucher.Save receives neither this connection nor this transaction; a
                        // false result throws, so the receipt and payment rows written above are
                        // rolled back.
                        foreach (var trans in paymentTrans)
                        {
                            trans.Trans.RceiptId = receiptId;
                            if (!Voucher.Save(trans.Trans, trans.TransDetails))
                                throw new Exception("Unable to complete payment");
                        }

                        transaction.Commit();
                        return receiptId;
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        return 0;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the waived amounts under a waiver receipt, then records the same fee months again
        /// under a regular receipt whose totals are all zero, all in one transaction; true on
        /// commit, false after rollback or when payments is empty.
        /// </summary>
        internal static bool ReceiveWaiver(List<FeeModel> payments, decimal total, decimal vatRate, decimal vatAmount,
            decimal netTotal)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                using (IDbTransaction transaction = connection.BeginTransaction())
                {
                    try
                    {
                        var student = payments.First();

                        var modReceipt = new
                        {
                            student.PaymentDate,
                            student.SessionId,
                            student.ClassId,
                            student.GroupId,
                            student.StudId,
                            Total = total,
                            VatRate = vatRate,
                            VatAmount = vatAmount,
                            NetTotal = netTotal,
                            student.UserId
                        };

                        // Waiver receipt id, linked to each waiver payment row written next.
                        var receiptId = (int)connection.ExecuteScalar("school_usp_Payment_Waiver_Receipt", modReceipt,
                            transaction, commandType: CommandType.StoredProcedure);

                        foreach (var payment in payments)
                        {
                            var modFee = new
                            {
                                payment.SessionId,
                                payment.ClassId,
                                payment.GroupId,
                                payment.StudId,
                                payment.CollectionLineId,
                                payment.Amount,
                                payment.ValidMonth,
                                payment.PaymentDate,
                                payment.UserId,
                                ReceiptId = receiptId
                            };
                            connection.Execute("school_usp_Payment_Waiver_Save", modFee, transaction,
                                commandType: CommandType.StoredProcedure);
                        }

                        // Second header sent to the same receipt procedure Receive uses, but with
                        // Total, VatRate, VatAmount and NetTotal all 0.
                        var modZeroReceipt = new
                        {
                            student.PaymentDate,
                            student.SessionId,
                            student.ClassId,
                            student.GroupId,
                            student.StudId,
                            Total = 0M,
                            VatRate = 0M,
                            VatAmount = 0M,
                            NetTotal = 0M,
                            student.UserId
                        };
                        // Id of the zero receipt, which the zero amount rows below point to.
                        var zeroReceiptId = (int)connection.ExecuteScalar("school_usp_Payment_Receipt", modZeroReceipt,
                            transaction, commandType: CommandType.StoredProcedure);

                        foreach (var payment in payments)
                        {
                            // Each fee month goes through school_usp_Payment_Save as in Receive,
                            // but with Amount 0 and tied to the zero receipt.
                            var modFee = new
                            {
                                payment.SessionId,
                                payment.ClassId,
                                payment.GroupId,
                                payment.StudId,
                                payment.CollectionLineId,
                                Amount = 0M,
                                payment.ValidMonth,
                                payment.PaymentDate,
                                payment.UserId,
                                ReceiptId = zeroReceiptId
                            };
                            connection.Execute("school_usp_Payment_Save", modFee, transaction,
                                commandType: CommandType.StoredProcedure);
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
        /// Parameterized query over the payment view; rows come back ordered by date, then fee,
        /// then month.
        /// </summary>
        public static DataTable GetPaymentHistory(int sessionId, string studId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                const string query = "SELECT PaymentDate, Account, Amount, Username FROM school_view_Payment WHERE SessionId =@SessionId AND StudId =@StudId ORDER BY PaymentDate, FeeId, ValidMonth";
                using (var cmd = new SqlCommand(query, connection))
                {
                    cmd.Parameters.AddWithValue("@SessionId", sessionId);
                    // A null studId is sent as DBNull, because AddWithValue with a plain null
                    // leaves the parameter without a value.
                    cmd.Parameters.AddWithValue("@StudId", (object)studId ?? DBNull.Value);
                    var dt = new DataTable();
                    dt.Load(cmd.ExecuteReader());
                    return dt;
                }
            }
        }

        /// <summary>
        /// Builds the payment report query from the date range plus optional filters, where a
        /// class, group, section or user id of 0 applies no filter on that column.
        /// </summary>
        public static DataTable ReportPayment(int sessionId, int classId, int groupId, int sectionId, DateTime from, DateTime to, string feeTypeId, int userId)
        {
            using (SqlConnection connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                // BETWEEN includes both ends of the range, with the dates rendered through
                // CustomFormat.
                var query = $"SELECT * FROM school_view_Payment WHERE (PaymentDate BETWEEN '{from.CustomFormat()}' AND '{to.CustomFormat()}')";
                if (classId > 0)
                    query += " AND ClassId =" + classId;

                if (groupId > 0)
                    query += " AND GroupId =" + groupId;

                if (sectionId > 0)
                    query += " AND SectionId =" + sectionId;

                // feeTypeId "0" means all fees. Otherwise a comma list is parsed and parts that
                // are not integers are dropped, so "3, x,7" becomes FeeId IN (3,7). When nothing
                // parses, a null feeTypeId included, the filter is IN (NULL), which matches no
                // rows.
                if (feeTypeId != "0")
                {
                    var feeIds = new List<int>();
                    foreach (var part in (feeTypeId ?? string.Empty).Split(','))
                    {
                        int feeId;
                        if (int.TryParse(part.Trim(), out feeId))
                            feeIds.Add(feeId);
                    }
                    var feeIdList = feeIds.Count > 0 ? string.Join(",", feeIds) : "NULL";
                    query += $" AND FeeId IN ({feeIdList})";
                }

                if (userId > 0)
                    query += " AND UserId =" + userId;

                query += "ORDER BY PaymentDate, ClassId, GroupId, StudId, FeeId, ValidMonth ASC";
                using (var cmd = new SqlCommand(query, connection))
                {
                    // The loaded table is named Payment.
                    var reportData = new DataTable("Payment");
                    reportData.Load(cmd.ExecuteReader());
                    return reportData;
                }
            }
        }
    }
}
