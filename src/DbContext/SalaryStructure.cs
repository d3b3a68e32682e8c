/*
 * Keeps each employee's salary structure. Save replaces one employee's rows inside a transaction,
 * and the three readers return structure rows for everyone, for one department or for one employee
 * through stored procedures. SalaryProcess uses those readers both to pick which employees a
 * salary run covers and to copy structure rows into a period.
 */
namespace School.DbContext
{
    using Libs.Dapper;
    using Models;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;

    public class SalaryStructure : Connection
    {
        /// <summary>
        /// Replaces one employee's structure in a single transaction: delete, identity reseed, then
        /// one insert per item. Returns false after rolling back on any error.
        /// </summary>
        public static bool Save(int empId, List<SalaryStructureModel> salaryStructures)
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

                            //delete last data
                            cmd.CommandText = @"DELETE FROM [School.SalaryStructure] WHERE EmpId =@EmpId";
                            // The delete keys on the empId argument, while each insert takes EmpId
                            // from its own item.
                            cmd.Parameters.AddWithValue("@EmpId", empId);
                            cmd.ExecuteNonQuery();

                            //reset id
                            cmd.CommandText = @"DECLARE @SeedId INT = ((SELECT ISNULL(MAX(Id),0) FROM [School.SalaryStructure])) DBCC CHECKIDENT ('[School.SalaryStructure]', 'RESEED',  @SeedId)";
                            // Reseeds the identity to the highest remaining Id, or 0 when no rows
                            // remain, so new rows continue from there: if rows 1 to 7 remain after
                            // deleting 8 to 10, the next insert gets 8.
                            cmd.ExecuteNonQuery();

                            //save
                            cmd.CommandText = @"INSERT INTO [School.SalaryStructure] (EmpId, SalaryHeadId, Amount) VALUES(@EmpId, @SalaryHeadId, @Amount)";
                            // An empty list just clears the employee's structure and still
                            // commits.
                            foreach (var salaryStructure in salaryStructures)
                            {
                                // Clear removes the @EmpId added for the delete before each row's
                                // three parameters are added again.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@EmpId", salaryStructure.EmpId);
                                cmd.Parameters.AddWithValue("@SalaryHeadId", salaryStructure.SalaryHeadId);
                                cmd.Parameters.AddWithValue("@Amount", salaryStructure.Amount);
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

        public static List<SalaryStructureModel> GetAll()
        {
            using (SqlConnection conn = new SqlConnection(ConnectionString()))
            {

                // Dapper opens the closed connection itself and, with buffering on, reads every
                // row before it closes.
                var data = conn.Query<SalaryStructureModel>("School_usp_SalaryStructure_All", null, null, true, null, CommandType.StoredProcedure);
                return data.ToList();
            }
        }

        public static List<SalaryStructureModel> GetByDepartment(int departmentId)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@DepartmentId", departmentId);

            using (SqlConnection conn = new SqlConnection(ConnectionString()))
            {
                var data = conn.Query<SalaryStructureModel>("School_usp_SalaryStructure_Department", parameters, null, true, null, CommandType.StoredProcedure);
                return data.ToList();
            }
        }

        public static List<SalaryStructureModel> GetSingle(int empId)
        {
            var parameters = new DynamicParameters();
            parameters.Add("@EmpId", empId);

            using (SqlConnection conn = new SqlConnection(ConnectionString()))
            {
                var data = conn.Query<SalaryStructureModel>("School_usp_SalaryStructure_Single", parameters, null, true, null, CommandType.StoredProcedure);
                return data.ToList();
            }
        }
    }
}
