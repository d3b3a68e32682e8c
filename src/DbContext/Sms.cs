/*
 * Fetches recipient lists for messaging by passing filter values to stored procedures through the
 * shared ExecuteReader helper, one procedure for students and one for employees.
 */
using System.Collections.Generic;
using School.ViewModels;

namespace School.DbContext
{
    public class Sms
    {
        /// <summary>
        /// All five filters go to the procedure unchanged, so how zero or other values narrow the
        /// result is decided there.
        /// </summary>
        public static List<GeneralViewModel> GetStudentForGeneral(int sessionId, int classId, int groupId, int sectionId, int status)
        {
            var param = new
            {
                SectionId = sectionId,
                ClassId = classId,
                GroupId = groupId,
                SessionId = sessionId,
                Status = status,
            };

            return Libs.Dapper.Connection.ExecuteReader<GeneralViewModel>("school_usp_Sms_General_Student", param);
        }

        public static List<SmsEmployeeViewModel> GetEmployee(int departmentId, int status)
        {
            var param = new
            {
                DepartmentId = departmentId,
                Status = status,
            };

            return Libs.Dapper.Connection.ExecuteReader<SmsEmployeeViewModel>("school_usp_Sms_Employee", param);
        }
    }
}
