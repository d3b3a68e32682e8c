/*
 * Replaces the whole set of subjects allocated to one class and group. The delete and every insert
 * run on one connection inside a single transaction, so a failure at any point leaves the previous
 * allocation untouched.
 */
using System;
using System.Data.SqlClient;
using School.Libs.Dapper;
using School.Models;
using School.ViewModels;

namespace School.DbContext
{
    public class SubjectAllocation : Connection
    {

        public static bool Save(SubjectAllocationModel input)
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
                cn.Open();
                using (var tran = cn.BeginTransaction())
                {
                    try
                    {
                        // Deleting every row for the class and group first makes Save a full
                        // replacement. An empty Subjects list therefore leaves the pair with no
                        // allocation at all.
                        const string delq = @"DELETE FROM [School.SubjectAllocation] WHERE ClassId={0} AND GroupId = {1}";
                        var query = string.Format(delq, input.ClassId, input.GroupId);
                        cn.Execute(query, transaction: tran);
                        var q =
                            "INSERT INTO [School.SubjectAllocation] (ClassId, GroupId, SubjectId, FullMarks, Serial, SubjectCode) VALUES ({0},{1},{2},{3},{4},{5})";
                        foreach (SubjectViewModel vm in input.Subjects)
                        {
                            query = string.Format(q, input.ClassId, input.GroupId, vm.Id, vm.FullMarks, vm.Serial, vm.SubjectCode);
                            cn.Execute(query, transaction: tran);
                        }
                        tran.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        // Any exception rolls back the delete as well, including the one a null
                        // Subjects list raises in the loop, and the caller sees only false.
                        tran.Rollback();
                        return false;
                    }
                }
            }
        }
    }
}
