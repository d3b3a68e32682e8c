/*
 * Keeps report layouts as binary buffers in the report table, each tagged with a form name. Get
 * lists the reports of one form by id and name. Retrieve returns one report's buffer as a stream.
 * Store and Modify write buffers through stored procedures. Store and Modify turn any exception
 * into a false result, so callers learn only success or failure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.IO;
using School.Libs.Dapper;
using School.Models;
using System.Linq;

namespace School.DbContext
{
    public class ReportStream : Connection
    {
        public static List<ReportModel> Get(string formName)
        {
            using (var con = new SqlConnection(ConnectionString()))
            {
                string query = @"SELECT ReportId, ReportName FROM [School.Report] WHERE FormName = @FormName"; 

                // The form name is passed as a parameter, and only the id and name columns are
                // read, never the buffer.
                return con.Query<ReportModel>(query, new { FormName = formName }).ToList();
            }
        }

        public static MemoryStream Retrieve(int reportId)
        {
            // The method starts with an empty stream, so a report id with no row returns an empty
            // stream instead of null.
            MemoryStream ms = new MemoryStream();

            using (var con = new SqlConnection(ConnectionString()))
            {
                con.Open();

                string query = $@"SELECT [Buffer] FROM [School.Report] WHERE ReportId = {reportId}";

                using (SqlCommand cmd = new SqlCommand(query, con))
                {
                    SqlDataReader reader = cmd.ExecuteReader();

                    // Only the first row is used: the break leaves the loop as soon as its buffer
                    // is wrapped.
                    if (reader.HasRows)
                    {
                        while (reader.Read())
                        {
                            Byte[] buffer = (Byte[])reader["Buffer"];
                            // The new stream wraps the byte array read from the Buffer column and
                            // starts at position zero.
                            ms = new MemoryStream(buffer);
                            break;
                        }
                    }
                }

            }

            return ms;
        }

        /// <summary>
        /// Inserts a new report through the save procedure. The result is true when opening and
        /// executing raise no exception, whatever row count the procedure reports.
        /// </summary>
        public static bool Store(string reportName, string formName, Byte[] buffer)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(Connection.ConnectionString()))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand("School_usp_Report_Save", con))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@ReportName", reportName);
                        cmd.Parameters.AddWithValue("@Buffer", buffer);
                        cmd.Parameters.AddWithValue("@FormName", formName);
                        cmd.ExecuteNonQuery();
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces the buffer of the report with the given id. As with Store, the result shows
        /// only whether an exception occurred, not how many rows changed.
        /// </summary>
        public static bool Modify(int reportId, Byte[] buffer)
        {
            try
            {
                using (SqlConnection con = new SqlConnection(Connection.ConnectionString()))
                {
                    con.Open();
                    using (SqlCommand cmd = new SqlCommand("School_usp_Report_Update", con))
                    {
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.Parameters.AddWithValue("@ReportId", reportId);
                        cmd.Parameters.AddWithValue("@Buffer", buffer);
                        cmd.ExecuteNonQuery();
                    }
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
