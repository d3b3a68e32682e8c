/*
 * Stores and queries employee records in SQL Server, mixing inline SQL, stored procedures and the
 * base class's GetQuery helpers. Readers return EmployeeViewModel lists, an untyped DataTable or a
 * single EmployeeModel, and Save passes the employee's fields to a save procedure.
 * SaveTeacherSubject replaces a teacher's subject links inside one transaction. Each method uses
 * its own connection, so calls share no state and need no set order.
 */
namespace School.DbContext
{
    using Libs.Dapper;
    using Models;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using ViewModels;

    public class Employee : Connection
    {
        public static int GetNextId()
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                // The next id is computed by the stored procedure; ExecuteScalar<int> converts the
                // first column of its first row.
                int newId = db.ExecuteScalar<int>("school_usp_Employee_NextId", commandType: CommandType.StoredProcedure);
                return newId;
            }
        }
        public static List<EmployeeViewModel> Get()
        {
            // The inner join leaves out employees whose DesignationId matches no designation row.
            const string sql = "SELECT e.EmpId ,e.EmpName, d.Name AS DesignationName FROM [School.Employee] e INNER JOIN [School.Designation] d ON e.DesignationId = d.Id";
            return GetQuery<EmployeeViewModel>(sql);
        }
        public static DataTable GetList()
        {
            // Rows come back as a DataTable, so callers read the view's columns by name rather
            // than through a model.
            const string sql = "SELECT * FROM school_view_Employee_List";
            return GetQuery(sql);
        }

        public static List<EmployeeViewModel> GetWithPhoto(int departmentId)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                var param = new { DepartmentId = departmentId };
                // Department filtering happens inside the procedure; its columns map onto
                // EmployeeViewModel by name.
                return db.Query<EmployeeViewModel>("School_usp_Employee_Get", param, commandType: CommandType.StoredProcedure).ToList();
            }
        }

        public static EmployeeModel Get(int empId)
        {
            var sql = string.Format("SELECT * FROM [School.Employee] WHERE EmpId = {0}", empId);
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                // FirstOrDefault gives null when no employee has this id, so callers must check
                // before use.
                return db.Query<EmployeeModel>(sql).FirstOrDefault();
            }
        }

        public static bool Save(EmployeeModel employee)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                // Dapper uses these property names as parameter names, so DeprartmentId reaches
                // the procedure under exactly that spelling; renaming a property changes what the
                // procedure receives.
                var param = new
                {
                    employee.EmpId,
                    employee.EmpName,
                    employee.NickName,
                    employee.BirthDate,
                    employee.Gender,

                    employee.Email,
                    employee.Mobile,
                    employee.NationalId,
                    employee.PresentAddr,
                    employee.PermanentAddr,

                    employee.BloodGroupId,
                    employee.ReligionId,
                    employee.MaritalStatusId,
                    employee.SpouseName,
                    employee.FatherName,

                    employee.MotherName,
                    employee.Remarks,
                    employee.Photo,
                    employee.LastDegreeId,
                    employee.Major,

                    employee.Result,
                    employee.PassYear,
                    employee.Institution,
                    employee.Title,
                    employee.BankId,

                    employee.BranchName,
                    employee.AccountNo,
                    employee.DeprartmentId,
                    employee.DesignationId,
                    employee.JobNatureId,
                    employee.JoiningDate,
                    employee.Status
                };
                var row = db.Execute("School_usp_Employee_Save", param, commandType: CommandType.StoredProcedure);
                return row > 0;
            }
        }

        public static List<EmployeeViewModel> Search(string searchText)
        {
            // Matches an exact id or a substring of the name or mobile. For example, "12" finds
            // EmpId 12 plus any name or mobile containing 12.
            const string sql = "SELECT se.EmpId, se.EmpName FROM [School.Employee] se WHERE CAST(se.EmpId AS VARCHAR(50)) = @SearchText OR se.EmpName LIKE '%' + @SearchText + '%' OR se.Mobile LIKE '%' + @SearchText + '%'";
            using (IDbConnection db = new SqlConnection(ConnectionString()))
            {
                // Null becomes an empty string, which turns both LIKE patterns into '%%' and so
                // matches every employee with a non-null name or mobile.
                return db.Query<EmployeeViewModel>(sql, new { SearchText = searchText ?? string.Empty }).ToList();
            }
        }

        public static List<EmployeeViewModel> GetTeacher()
        {
            // Only employees whose designation has Teaching = 1 are returned, with EmpName
            // prefixed by the id: EmpId 7 gives '(7) ' followed by the name.
            const string sql = "SELECT e.EmpId , '(' + CAST(e.EmpId AS VARCHAR(10)) + ') '+ e.EmpName AS EmpName ,d.Name AS DesignationName FROM [School.Employee] e INNER JOIN [School.Designation] d ON e.DesignationId = d.Id WHERE d.Teaching =1";
            return GetQuery<EmployeeViewModel>(sql);
        }

        public static bool SaveTeacherSubject(TeacherSubjectViewModel input)
        {
            using (SqlConnection db = new SqlConnection(ConnectionString()))
            {
                // The connection is opened here because BeginTransaction requires an open
                // connection.
                db.Open();
                using (var tr = db.BeginTransaction())
                {
                    try
                    {
                        // All existing links are deleted first and the new set is inserted, so the
                        // save is a full replacement; an empty Subjects list leaves the teacher
                        // with none.
                        var query = string.Format("DELETE FROM [School.TeacherSubject] WHERE TeacherId = {0}", input.TeacherId);
                        db.Execute(query, commandType: CommandType.Text, transaction: tr);
                        foreach (var subject in input.Subjects)
                        {
                            query = string.Format("INSERT INTO [School.TeacherSubject] (TeacherId, SubjectId) VALUES ({0},{1})", input.TeacherId, subject.Id);
                            db.Execute(query, commandType: CommandType.Text, transaction: tr);
                        }
                        // Commit happens only after every insert; any failure rolls back the
                        // delete as well, keeping the old links and returning false.
                        tr.Commit();
                        return true;
                    }
                    catch
                    {
                        tr.Rollback();
                        return false;
                    }
                }
            }

        }

    }
}
