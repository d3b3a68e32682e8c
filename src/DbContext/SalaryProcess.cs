/*
 * Writes and reads per-period salary lines. Salary and SalaryRollBack come in pairs: the
 * three-argument forms rebuild or remove structure lines (IsOtherHead = 0) copied from
 * SalaryStructure, and the five-argument forms rebuild or remove one extra pay head (IsOtherHead =
 * 1), so each kind can be rerun without disturbing the other. Every write picks its scope the same
 * way: one employee when empId > 0, one department when departmentId > 0 and empId == 0, else the
 * whole period. GetView and GetPaySlip pass the same three IDs to stored procedures and return
 * their rows as DataTables.
 */
namespace School.DbContext
{
    using Libs.Dapper;
    using Models;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    /// <summary>
    /// All members are static, and each opens and disposes its own connection, so calls share no
    /// state beyond the database.
    /// </summary>
    public class SalaryProcess : Connection
    {
        /// <summary>
        /// Rebuilds the period's structure lines for the chosen scope: it deletes the existing
        /// IsOtherHead = 0 rows, then inserts one row per structure row, copying EmpId,
        /// SalaryHeadId, Amount and IsOtherHead. Returns true after commit and false after
        /// rollback.
        /// </summary>
        public static bool Salary(int salaryPeriodId, int departmentId, int empId)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString()))
            {
                conn.Open();
                // The delete and the inserts share this transaction, so a failure midway leaves
                // the earlier lines in place rather than a half-rebuilt period.
                using (SqlTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cmd.Connection = conn;
                            cmd.Transaction = transaction;

                            // empId wins over departmentId: with empId 4 and departmentId 2, only
                            // employee 4 is processed.
                            if (empId > 0)
                            {
                                // Read through its own connection before the delete; it reads the
                                // structure table, which this transaction does not change.
                                var salaryStructures = SalaryStructure.GetSingle(empId);

                                // Only structure lines are removed, so extra heads added by the
                                // five-argument Salary survive a rerun.
                                string sqlText = @"DELETE FROM dbo.[School.SalaryProcess] WHERE PeriodId = @PeriodId AND EmpId =@EmpId AND IsOtherHead =0";
                                cmd.CommandText = sqlText;
                                cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                                cmd.Parameters.AddWithValue("@EmpId", empId);
                                cmd.ExecuteNonQuery();

                                sqlText = @"INSERT INTO dbo.[School.SalaryProcess] (PeriodId,EmpId,SalaryHeadId,Amount,IsOtherHead) VALUES(@PeriodId,@EmpId,@SalaryHeadId,@Amount,@IsOtherHead)";

                                foreach (var salaryStructure in salaryStructures)
                                {
                                    cmd.CommandText = sqlText;
                                    // Clear drops the previous statement's parameters; adding the
                                    // same names again without it would leave duplicates on the
                                    // command.
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                                    cmd.Parameters.AddWithValue("@EmpId", salaryStructure.EmpId);
                                    cmd.Parameters.AddWithValue("@SalaryHeadId", salaryStructure.SalaryHeadId);
                                    cmd.Parameters.AddWithValue("@Amount", salaryStructure.Amount);
                                    cmd.Parameters.AddWithValue("@IsOtherHead", salaryStructure.IsOtherHead);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else if (departmentId > 0 && empId == 0)
                            {
                                var salaryStructures = SalaryStructure.GetByDepartment(departmentId);
                                // Grouping by EmpId and taking each group's key yields every
                                // employee once; structure rows for employees 5, 5 and 7 give the
                                // text "5,7".
                                var sourceIds = salaryStructures.GroupBy(e => e.EmpId).Select(g => g.First().EmpId);
                                var theIds = String.Join(",", sourceIds.ToArray());

                                // The IDs go into the SQL text as a comma list because one
                                // parameter cannot stand for an IN list; only @PeriodId is
                                // parameterised.
                                string sqlText = string.Format(@"DELETE FROM dbo.[School.SalaryProcess] WHERE PeriodId = @PeriodId AND IsOtherHead =0 AND EmpId IN ({0})", theIds);
                                cmd.CommandText = sqlText;
                                cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                                cmd.ExecuteNonQuery();

                                sqlText = @"INSERT INTO dbo.[School.SalaryProcess] (PeriodId,EmpId,SalaryHeadId,Amount,IsOtherHead) VALUES(@PeriodId,@EmpId,@SalaryHeadId,@Amount,@IsOtherHead)";

                                // Inserts every structure row returned for the department, so an
                                // employee appears in the delete list and in the inserts exactly
                                // when they have structure rows.
                                foreach (var salaryStructure in salaryStructures)
                                {
                                    cmd.CommandText = sqlText;
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                                    cmd.Parameters.AddWithValue("@EmpId", salaryStructure.EmpId);
                                    cmd.Parameters.AddWithValue("@SalaryHeadId", salaryStructure.SalaryHeadId);
                                    cmd.Parameters.AddWithValue("@Amount", salaryStructure.Amount);
                                    cmd.Parameters.AddWithValue("@IsOtherHead", salaryStructure.IsOtherHead);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // Reached when empId <= 0 and either departmentId <= 0 or empId is
                                // negative.
                                var salaryStructures = SalaryStructure.GetAll();

                                // The delete is not limited to employees returned by GetAll, so an
                                // employee with no structure rows loses their structure lines and
                                // gets none back.
                                string sqlText = @"DELETE FROM dbo.[School.SalaryProcess] WHERE PeriodId = @PeriodId AND IsOtherHead =0";
                                cmd.CommandText = sqlText;
                                cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                                cmd.ExecuteNonQuery();

                                sqlText = @"INSERT INTO dbo.[School.SalaryProcess] (PeriodId,EmpId,SalaryHeadId,Amount,IsOtherHead) VALUES(@PeriodId,@EmpId,@SalaryHeadId,@Amount,@IsOtherHead)";

                                foreach (var salaryStructure in salaryStructures)
                                {
                                    cmd.CommandText = sqlText;
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                                    cmd.Parameters.AddWithValue("@EmpId", salaryStructure.EmpId);
                                    cmd.Parameters.AddWithValue("@SalaryHeadId", salaryStructure.SalaryHeadId);
                                    cmd.Parameters.AddWithValue("@Amount", salaryStructure.Amount);
                                    cmd.Parameters.AddWithValue("@IsOtherHead", salaryStructure.IsOtherHead);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        // Commit runs after whichever branch ran; a single employee or the whole
                        // period with no structure rows still commits its delete.
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        // Any error undoes this call's delete and inserts; the exception is
                        // discarded and the caller only sees false.
                        transaction.Rollback();
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Removes structure lines (IsOtherHead = 0) for the same three scopes as the
        /// three-argument Salary, without inserting anything, and extra-head lines stay. There is
        /// no transaction here; each branch runs a single DELETE.
        /// </summary>
        public static bool SalaryRollBack(int salaryPeriodId, int departmentId, int empId)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString()))
            {
                conn.Open();
                try
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;

                        if (empId > 0)
                        {
                            string sqlText = @"DELETE FROM dbo.[School.SalaryProcess] WHERE PeriodId = @PeriodId AND EmpId =@EmpId AND IsOtherHead =0";
                            cmd.CommandText = sqlText;
                            cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                            cmd.Parameters.AddWithValue("@EmpId", empId);
                            cmd.ExecuteNonQuery();
                        }
                        else if (departmentId > 0 && empId == 0)
                        {
                            // Department membership comes from the current structure rows, so an
                            // employee whose structure was removed after processing is not in the
                            // list and keeps their lines.
                            var salaryStructures = SalaryStructure.GetByDepartment(departmentId);
                            var sourceIds = salaryStructures.GroupBy(e => e.EmpId).Select(g => g.First().EmpId);
                            var theIds = string.Join(",", sourceIds.ToArray());

                            string sqlText = string.Format(@"DELETE FROM dbo.[School.SalaryProcess] WHERE PeriodId = @PeriodId AND IsOtherHead =0 AND EmpId IN ({0})", theIds);
                            cmd.CommandText = sqlText;
                            cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            string sqlText = @"DELETE FROM dbo.[School.SalaryProcess] WHERE PeriodId = @PeriodId AND IsOtherHead =0";
                            cmd.CommandText = sqlText;
                            cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                            cmd.ExecuteNonQuery();
                        }
                        // True whenever the DELETE runs, even if it matched no rows; any error
                        // returns false and the exception is discarded.
                        return true;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Gives one extra head at one amount to every employee in scope, as IsOtherHead = 1 rows.
        /// For department 3 with structure rows for employees 5 and 7, head 12 and amount 500, it
        /// writes (5, 12, 500, 1) and (7, 12, 500, 1) after removing their earlier head-12 extra
        /// rows.
        /// </summary>
        public static bool Salary(int salaryPeriodId, int departmentId, int empId, int salaryHeadId, decimal amount)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString()))
            {
                conn.Open();
                using (SqlTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cmd.Connection = conn;
                            cmd.Transaction = transaction;

                            // A single employee gets the row without any structure lookup, so this
                            // works even for an employee with no structure rows.
                            if (empId > 0)
                            {
                                // Deleting the same head's extra row first makes a rerun replace
                                // the amount instead of adding a second row; other extra heads are
                                // untouched.
                                string sqlText = @"DELETE FROM dbo.[School.SalaryProcess] WHERE PeriodId = @PeriodId AND EmpId =@EmpId AND IsOtherHead =1 AND SalaryHeadId =@SalaryHeadId";
                                cmd.CommandText = sqlText;
                                cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                                cmd.Parameters.AddWithValue("@EmpId", empId);
                                cmd.Parameters.AddWithValue("@SalaryHeadId", salaryHeadId);
                                cmd.ExecuteNonQuery();

                                sqlText = @"INSERT INTO dbo.[School.SalaryProcess] (PeriodId,EmpId,SalaryHeadId,Amount,IsOtherHead) VALUES(@PeriodId,@EmpId,@SalaryHeadId,@Amount,@IsOtherHead)";
                                cmd.CommandText = sqlText;
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                                cmd.Parameters.AddWithValue("@EmpId", empId);
                                cmd.Parameters.AddWithValue("@SalaryHeadId", salaryHeadId);
                                cmd.Parameters.AddWithValue("@Amount", amount);
                                // IsOtherHead is fixed at 1 here, whereas the three-argument
                                // Salary copies it from each structure row.
                                cmd.Parameters.AddWithValue("@IsOtherHead", 1);
                                cmd.ExecuteNonQuery();
                            }
                            else if (departmentId > 0 && empId == 0)
                            {
                                var salaryStructures = SalaryStructure.GetByDepartment(departmentId);
                                var sourceIds = salaryStructures.GroupBy(e => e.EmpId).Select(g => g.First().EmpId);
                                // Kept as an array because it feeds both the IN list and the
                                // insert loop.
                                var theIds = sourceIds.ToArray();

                                string sqlText = string.Format(@"DELETE FROM dbo.[School.SalaryProcess] WHERE PeriodId = @PeriodId AND IsOtherHead =1 AND SalaryHeadId = @SalaryHeadId AND EmpId IN ({0})", string.Join(",", theIds));
                                cmd.CommandText = sqlText;
                                cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                                cmd.Parameters.AddWithValue("@SalaryHeadId", salaryHeadId);
                                cmd.ExecuteNonQuery();

                                sqlText = @"INSERT INTO dbo.[School.SalaryProcess] (PeriodId,EmpId,SalaryHeadId,Amount,IsOtherHead) VALUES(@PeriodId,@EmpId,@SalaryHeadId,@Amount,@IsOtherHead)";

                                // One row per distinct employee, not per structure row, so an
                                // employee with four structure heads still gets one extra row.
                                foreach (var theId in theIds)
                                {
                                    cmd.CommandText = sqlText;
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                                    cmd.Parameters.AddWithValue("@EmpId", theId);
                                    cmd.Parameters.AddWithValue("@SalaryHeadId", salaryHeadId);
                                    cmd.Parameters.AddWithValue("@Amount", amount);
                                    cmd.Parameters.AddWithValue("@IsOtherHead", 1);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                var salaryStructures = SalaryStructure.GetAll();
                                // The all-employees list is likewise the distinct EmpIds that have
                                // structure rows; an employee without any gets no extra row.
                                var sourceIds = salaryStructures.GroupBy(e => e.EmpId).Select(g => g.First().EmpId);
                                var theIds = sourceIds.ToArray();


                                // This delete covers the head for the whole period, so an extra
                                // row for an employee outside the GetAll list is removed and not
                                // recreated.
                                string sqlText = @"DELETE FROM dbo.[School.SalaryProcess] WHERE PeriodId = @PeriodId AND IsOtherHead =1 AND SalaryHeadId = @SalaryHeadId";
                                cmd.CommandText = sqlText;
                                cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                                cmd.Parameters.AddWithValue("@SalaryHeadId", salaryHeadId);
                                cmd.ExecuteNonQuery();

                                sqlText = @"INSERT INTO dbo.[School.SalaryProcess] (PeriodId,EmpId,SalaryHeadId,Amount,IsOtherHead) VALUES(@PeriodId,@EmpId,@SalaryHeadId,@Amount,@IsOtherHead)";

                                foreach (var theId in theIds)
                                {
                                    cmd.CommandText = sqlText;
                                    cmd.Parameters.Clear();
                                    cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                                    cmd.Parameters.AddWithValue("@EmpId", theId);
                                    cmd.Parameters.AddWithValue("@SalaryHeadId", salaryHeadId);
                                    cmd.Parameters.AddWithValue("@Amount", amount);
                                    cmd.Parameters.AddWithValue("@IsOtherHead", 1);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        // Any error undoes this call's delete and inserts; the exception is
                        // discarded.
                        transaction.Rollback();
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Removes one extra pay head's lines (IsOtherHead = 1) for the same three scopes as the
        /// five-argument Salary; structure lines stay. The amount is not read.
        /// </summary>
        public static bool SalaryRollBack(int salaryPeriodId, int departmentId, int empId, int salaryHeadId, decimal amount)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString()))
            {
                conn.Open();
                try
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;

                        // empId > 0 removes only that employee's row for this head.
                        if (empId > 0)
                        {
                            string sqlText = @"DELETE FROM dbo.[School.SalaryProcess] WHERE PeriodId = @PeriodId AND EmpId =@EmpId AND IsOtherHead =1 AND SalaryHeadId =@SalaryHeadId";
                            cmd.CommandText = sqlText;
                            cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                            cmd.Parameters.AddWithValue("@EmpId", empId);
                            cmd.Parameters.AddWithValue("@SalaryHeadId", salaryHeadId);
                            cmd.ExecuteNonQuery();
                        }
                        else if (departmentId > 0 && empId == 0)
                        {
                            // As in the three-argument rollback, the department's employees are
                            // the distinct EmpIds that have structure rows now.
                            var salaryStructures = SalaryStructure.GetByDepartment(departmentId);
                            var sourceIds = salaryStructures.GroupBy(e => e.EmpId).Select(g => g.First().EmpId);
                            var theIds = string.Join(",", sourceIds.ToArray());

                            string sqlText = string.Format(@"DELETE FROM dbo.[School.SalaryProcess] WHERE PeriodId = @PeriodId AND IsOtherHead =1 AND SalaryHeadId = @SalaryHeadId AND EmpId IN ({0})", theIds);
                            cmd.CommandText = sqlText;
                            cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                            cmd.Parameters.AddWithValue("@SalaryHeadId", salaryHeadId);
                            cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            string sqlText = @"DELETE FROM dbo.[School.SalaryProcess] WHERE PeriodId = @PeriodId AND IsOtherHead =1 AND SalaryHeadId = @SalaryHeadId";
                            cmd.CommandText = sqlText;
                            cmd.Parameters.AddWithValue("@PeriodId", salaryPeriodId);
                            cmd.Parameters.AddWithValue("@SalaryHeadId", salaryHeadId);
                            cmd.ExecuteNonQuery();
                        }
                        // Returns true once the DELETE runs, whether or not it matched any rows.
                        return true;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Runs the view procedure with all three IDs passed unchanged, leaving any filtering to
        /// it, and returns the rows it reads in a DataTable named SalaryView.
        /// </summary>
        public static DataTable GetView(int periodId, int departmentId, int empId)
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString()))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("School_usp_Salary_View", conn))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@PeriodId", periodId);
                    cmd.Parameters.AddWithValue("@DepartmentId", departmentId);
                    cmd.Parameters.AddWithValue("@EmpId", empId);
                    DataTable data = new DataTable("SalaryView");
                    // Load reads the reader through before the connection is disposed at the end
                    // of the using block, so the table stays usable after return.
                    data.Load(cmd.ExecuteReader());
                    return data;
                }
            }
        }

        /// <summary>
        /// Same shape as GetView, but it calls the pay-slip procedure and names the table
        /// SalaryPaySlip.
        /// </summary>
        public static DataTable GetPaySlip(int periodId, int departmentId, int empId)
        {
             using (SqlConnection conn = new SqlConnection(ConnectionString()))
            {
                conn.Open();
                using (SqlCommand cmd = new SqlCommand("School_usp_Salary_PaySlip", conn))
                {
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@PeriodId", periodId);
                    cmd.Parameters.AddWithValue("@DepartmentId", departmentId);
                    cmd.Parameters.AddWithValue("@EmpId", empId);
                    DataTable data = new DataTable("SalaryPaySlip");
                    data.Load(cmd.ExecuteReader());
                    return data;
                }
            }
        }
    }
}
