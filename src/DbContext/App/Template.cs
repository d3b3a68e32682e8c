/*
 * Reads templates from App.[Template] by type id, lists the template types, and saves a template
 * through a stored procedure. Each fixed-type getter hard-codes one TemplateTypeId from 1 to 5 in
 * its SQL and returns the same rows as Get with that id. The in/out attendance list comes from a
 * separate stored procedure. Each call opens and disposes its own connection.
 */
using School.Libs.Dapper;
using School.Models.App;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace School.DbContext.App
{
    public class Template : Connection
    {
        /// <summary>
        /// The type id is sent as a parameter; an id with no templates gives an empty list, not
        /// null.
        /// </summary>
        public static List<TemplateModel> Get(int templateTypeId)
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                string q = "SELECT * FROM App.[Template] WHERE TemplateTypeId =@TemplateTypeId";
                List<TemplateModel> list = cn.Query<TemplateModel>(q, new { TemplateTypeId = templateTypeId }).ToList();
                return list;
            }
        }
        public static List<TemplateTypeModel> GetTemplateTypes()
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                List<TemplateTypeModel> list = cn.Query<TemplateTypeModel>("SELECT * FROM App.[TemplateType]").ToList();
                return list;
            }
        }
        public static bool Save(TemplateModel template)
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                // These property names become the procedure's parameter names, so they must match
                // those the procedure declares.
                var d = new
                {
                    p_template_id = template.TemplateId,
                    p_name = template.Name,
                    p_content = template.Content,
                    p_template_type_id = template.TemplateTypeId
                };
                // Returns true whenever Execute does not throw, however many rows were affected,
                // unlike Designation.Save, which checks the count; any exception, such as a failed
                // connection, becomes false.
                try
                {
                    cn.Execute("usp_App_Template_Save", d, commandType: CommandType.StoredProcedure);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
        public static List<TemplateModel> GetAttendanceInOutTemplates()
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                // The positional arguments mean: no parameters, no transaction, buffered results,
                // default timeout, and a stored procedure call.
                List<TemplateModel> templates = cn.Query<TemplateModel>("usp_App_Template_Selected_In_Out_Get", null, null, true, null, CommandType.StoredProcedure).ToList();
                return templates;
            }
        }
        public static List<TemplateModel> GetCommonTemplates()
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                // Same rows as Get(1).
                return cn.Query<TemplateModel>("SELECT * FROM App.[Template] WHERE TemplateTypeId =1").ToList();
            }
        }

        public static List<TemplateModel> GetAttendanceTemplates()
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                // Same rows as Get(2).
                return cn.Query<TemplateModel>("SELECT * FROM App.[Template] WHERE TemplateTypeId =2").ToList();
            }
        }
        public static List<TemplateModel> GetCollectionTemplates()
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                // Same rows as Get(3).
                return cn.Query<TemplateModel>("SELECT * FROM App.[Template] WHERE TemplateTypeId =3").ToList();
            }
        }

        public static List<TemplateModel> GetResultTemplates()
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                // Same rows as Get(4).
                return cn.Query<TemplateModel>("SELECT * FROM App.[Template] WHERE TemplateTypeId =4").ToList();
            }
        }

        public static List<TemplateModel> GetAdmissionTemplates()
        {
            using (SqlConnection cn = new SqlConnection(Connection.ConnectionString()))
            {
                // Same rows as Get(5).
                return cn.Query<TemplateModel>("SELECT * FROM App.[Template] WHERE TemplateTypeId =5").ToList();
            }
        }
    }
}
