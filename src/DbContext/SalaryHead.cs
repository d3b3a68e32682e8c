/*
 * Reads salary heads joined with their salary type and saves them through a stored procedure. The
 * listing methods differ only in how they filter the IsOtherHead flag: Get keeps heads where it is
 * 0, GetOthers keeps heads where it is 1, and GetAll keeps both. The inner join drops any head
 * whose type row is missing.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using School.ViewModels;
using School.Libs.Dapper;
using School.Models;
using System.Linq;

namespace School.DbContext
{
    public class SalaryHead : Connection
    {
        public static List<SalaryHeadViewModel> Get()
        {
            string query = "SELECT sh.SalaryHeadName, sh.SalaryHeadId,st.SalaryTypeId, st.SalaryTypeName, sh.IsOtherHead FROM [School.SalaryHead] sh INNER JOIN [School.SalaryType] st ON sh.SalaryTypeId = st.SalaryTypeId WHERE sh.IsOtherHead =0";

            using (var con = new SqlConnection(ConnectionString()))
            {
                var result = con.Query<SalaryHeadViewModel>(query).ToList();

                return result;
            }
        }

        public static List<SalaryHeadViewModel> GetAll()
        {
            string query = "SELECT sh.SalaryHeadName, sh.SalaryHeadId,st.SalaryTypeId, st.SalaryTypeName, sh.IsOtherHead FROM [School.SalaryHead] sh INNER JOIN [School.SalaryType] st ON sh.SalaryTypeId = st.SalaryTypeId";

            using (var con = new SqlConnection(ConnectionString()))
            {
                var result = con.Query<SalaryHeadViewModel>(query).ToList();

                return result;

            }
        }

        public static List<SalaryHeadViewModel> GetOthers()
        {
            string query = "SELECT sh.SalaryHeadName, sh.SalaryHeadId,st.SalaryTypeId, st.SalaryTypeName, sh.IsOtherHead FROM [School.SalaryHead] sh INNER JOIN [School.SalaryType] st ON sh.SalaryTypeId = st.SalaryTypeId WHERE sh.IsOtherHead =1";

            using (var con = new SqlConnection(ConnectionString()))
            {
                var result = con.Query<SalaryHeadViewModel>(query).ToList();

                return result;

            }
        }

        /// <summary>
        /// This overload returns the heads in one employee's salary structure, as chosen by the
        /// stored procedure for that employee id.
        /// </summary>
        public static List<SalaryHeadViewModel> Get(int empId)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                var param = new { EmpId = empId };

                var result = con.Query<SalaryHeadViewModel>("School_usp_SalaryStructure_Get", param, null, true, null, CommandType.StoredProcedure).ToList();

                return result;

            }
        }

        public static bool Save(SalaryHeadModel salaryHead)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                // The anonymous object's property names match the procedure's parameter names: id,
                // name, type and the other-head flag.
                var parameter = new
                {
                    salaryHead.SalaryHeadId,
                    salaryHead.SalaryHeadName,
                    salaryHead.SalaryTypeId,
                    salaryHead.IsOtherHead
                };

                int result = con.Execute("School_usp_SalaryHead_Save", parameter, commandType: CommandType.StoredProcedure);

                // Save reports success only when Dapper returns an affected-row count above zero.
                return result > 0;
            }
        }


    }
}
