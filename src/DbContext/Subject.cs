/*
 * Reads and saves school subjects in SQL Server through Dapper, mapping rows onto
 * SubjectViewModel. Every method except IsAlreadyAssigned opens its own connection from
 * ConnectionString() and disposes it before returning. The listing methods use either inline SQL
 * over the subject, allocation and teacher-subject tables or stored procedures. Save passes a
 * SubjectModel to a save procedure and reports success from the affected-row count.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using School.Libs.Dapper;
using School.Models;
using School.ViewModels;

namespace School.DbContext
{
    public class Subject : Connection
    {
        public static List<SubjectViewModel> Get()
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
                // TypeName comes from IsOptional: 0 gives Compulsory, 1 Additional, 2 Monthly and
                // 3 Weekly. Any other value leaves TypeName null because the CASE has no ELSE.
                // StatusName is Active only when Status equals 1, so 0 or null both read Inactive.
                const string query = "SELECT *, CASE WHEN IsOptional =0 THEN 'Compulsory' WHEN IsOptional =1 THEN 'Additional' WHEN IsOptional =2 THEN 'Monthly' WHEN IsOptional =3 THEN 'Weekly' END  AS TypeName, IIF([Status] = 1, 'Active','Inactive') AS StatusName" +
                                     " FROM [School.Subject]";

                return cn.Query<SubjectViewModel>(query).ToList();
            }
        }

        public static List<SubjectViewModel> GetByGroupAndTeacher(int groupId, int teacherId)
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
                // Both joins must match, so a subject appears only if it is active, allocated to
                // the group and taught by the teacher. The result carries one row for each
                // matching pair of allocation and teacher-subject rows.
                var query =
                    $"SELECT ss.Id ,ss.Name ,ss.IsOptional ,ss.Status ,ss.Tag " +
                    $"FROM [School.Subject] ss" +
                    $" INNER JOIN [School.SubjectAllocation] sgs ON ss.Id = sgs.SubjectId" +
                    $" INNER JOIN  [School.TeacherSubject] sts ON ss.Id= sts.SubjectId" +
                    $" WHERE sgs.GroupId ={groupId} AND sts.TeacherId ={teacherId} AND ss.Status =1";

                return cn.Query<SubjectViewModel>(query).ToList();
            }
        }

        public static List<SubjectViewModel> Get(int classId, int groupId)
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
                var p= new
                {
                    ClassId = classId,
                    GroupId = groupId
                };
                // The positional arguments after the parameters are: transaction null, buffered
                // true, command timeout null, and the stored-procedure command type.
                return cn.Query<SubjectViewModel>("school_usp_Subject_GetByClassGroup", p,null,true,null,System.Data.CommandType.StoredProcedure).ToList();
            }
        }
        public static List<SubjectViewModel> GetActive()
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
                const string query = "SELECT *, IIF([Status] = 1, 'Active','Inactive') AS StatusName" +
                                     " FROM [School.Subject] WHERE [Status]=1";

                return cn.Query<SubjectViewModel>(query).ToList();
            }
        }

        public static bool Save(SubjectModel input)
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
                var parameters = new
                {
                    input.Id, 
                    input.Name, 
                    input.IsOptional, 
                    input.Tag, 
                    input.Status
                };
                var result =
                    cn.Execute("school_usp_Subject_Save", parameters, commandType: System.Data.CommandType.StoredProcedure);
                // Execute returns the affected-row count the procedure reports, so true needs at
                // least one row. A count of 0, or -1 when the procedure suppresses counts, yields
                // false.
                return result > 0;
            }
        }
        public static List<SubjectViewModel> GetForMarks(int groupId, int classId)
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
                // Parameters bind by name, so the method taking groupId before classId does not
                // change what the procedure receives.
                var parameters = new
                {
                    ClassId = classId, 
                    GroupId = groupId
                };

                return cn.Query<SubjectViewModel>("school_usp_Subject_GetByGroup", parameters, commandType:System.Data.CommandType.StoredProcedure).ToList();
            }
        }

        public static bool IsAlreadyAssigned(int subjectId)
        {
            var query = $"SELECT sgs.SubjectId" +
                        $" FROM [School.Subject] ss" +
                        $" INNER JOIN [School.GroupSubject] sgs ON ss.Id = sgs.SubjectId" +
                        $" WHERE ss.Status =1 AND sgs.SubjectId ={subjectId}";

            // GetQuery comes from the Connection base. Any active subject with at least one
            // group-subject row counts as assigned.
            return GetQuery<int>(query).Count>0;
        }


        //Subject By Teacher
        public static List<SubjectViewModel> GetByTeacher(int teacherId)
        {
            using (var cn = new SqlConnection(ConnectionString()))
            {
                // Only the subject id is selected, aliased to Id, so every other view-model
                // property keeps its default.
                var query =
                    $"SELECT sts.SubjectId AS Id" +
                    $" FROM [School.TeacherSubject] sts" +
                    $" WHERE sts.TeacherId = {teacherId}";

                return cn.Query<SubjectViewModel>(query).ToList();
            }
        }
    }
}
