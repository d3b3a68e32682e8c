/*
 * Maintains grading rules in School.Grade, which are grouped by GradeSetId, and lists the grade
 * sets. Reads return the rows as models, or as a DataTable formatted for display. SaveChanges
 * replaces the rows of an existing set. NewGradeRule creates a set through a stored procedure and
 * inserts its rows. Both writes run inside one transaction and report failure through the return
 * value instead of throwing.
 */
using System.Collections.Generic;
using System.Linq;
using School.Libs.Dapper;
using School.Models;
using System;
using System.Data;
using System.Data.SqlClient;

namespace School.DbContext
{
    public class Grade : Connection
    {
        public static List<GradeModel> Get(int gradeSetId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                var sql = $"SELECT * FROM [School.Grade] WHERE GradeSetId = {gradeSetId}";
                var grades = connection.Query<GradeModel>(sql).ToList();
                return grades;
            }
        }

        public static DataTable GetAsDataTable(int gradeSetId)
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                // Start and End are joined as text. For example, Start 80 and End 100 give
                // MarksInterval "80-100".
                var sql =
                    $"SELECT Grade AS GradeLetter, CAST(Start AS VARCHAR(10)) + '-' + CAST([End] AS VARCHAR(10)) AS MarksInterval, Point AS GradePoint  FROM [School.Grade] WHERE GradeSetId = {gradeSetId}";
                using (var command = new SqlCommand(sql, connection))
                {
                    var dt = new DataTable("Grade");
                    // Load pulls every row from the reader into the table named Grade before the
                    // connection is disposed.
                    dt.Load(command.ExecuteReader());
                    return dt;
                }

            }
        }

        /// <summary>
        /// Deletes all grades of gradeSetId, then inserts each item. Inserted rows use each grade's
        /// own GradeSetId, not the argument. Returns false after rolling back if any statement
        /// fails.
        /// </summary>
        public static bool SaveChanges(List<GradeModel> grades, int gradeSetId)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        var sql = $"DELETE FROM [School.Grade] WHERE GradeSetId = {gradeSetId}";
                        // Every statement is given the transaction, so the delete and the inserts
                        // commit or roll back together.
                        connection.Execute(sql, null, transaction);
                        foreach (var grade in grades)
                        {
                            sql = "INSERT INTO [School.Grade] (Start, [End], Grade, Point, Fail, Remarks, GradeSetId) VALUES (@Start, @End, @Grade, @Point, @Fail, @Remarks, @GradeSetId)";
                            var param = new { grade.Start, grade.End, grade.Grade, grade.Point, grade.Fail, grade.Remarks, grade.GradeSetId };
                            connection.Execute(sql, param, transaction);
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

        public static List<GradeSetModel> GetSets()
        {
            using (var connection = new SqlConnection(ConnectionString()))
            {
                var sql = $"SELECT * FROM [School.GradeSet]";
                var sets = connection.Query<GradeSetModel>(sql).ToList();
                return sets;
            }

        }

        public static int NewGradeRule(List<GradeModel> grades)
        {
            using (IDbConnection connection = new SqlConnection(ConnectionString()))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // The procedure's scalar result is taken as the new set's id. A null
                        // result makes the int cast throw, which the catch turns into a rollback.
                        var gradeSetId = (int)connection.ExecuteScalar("school_usp_GradeSet_Save", commandType: CommandType.StoredProcedure, transaction: transaction);
                        foreach (var grade in grades)
                        {
                            var sql = "INSERT INTO [School.Grade] (Start, [End], Grade, Point, Fail, Remarks, GradeSetId) VALUES (@Start, @End, @Grade, @Point, @Fail, @Remarks, @GradeSetId)";
                            // The new set id replaces whatever GradeSetId each incoming grade
                            // carries.
                            var param = new { grade.Start, grade.End, grade.Grade, grade.Point, grade.Fail, grade.Remarks, GradeSetId = gradeSetId };
                            connection.Execute(sql, param, transaction);
                        }
                        transaction.Commit();
                        return gradeSetId;
                    }
                    catch (Exception)
                    {
                        transaction.Rollback();
                        // 0 tells the caller that nothing was saved, because the set row created
                        // in this transaction is rolled back as well.
                        return 0;
                    }
                }

            }
        }
    }
}
