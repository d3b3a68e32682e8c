/*
 * Inserts one item into the queue table with its number, content and priority, using its own
 * static connection string instead of the shared base class.
 */
using System.Data.SqlClient;
using School.Utilities;
using School.Libs.Dapper;


namespace School.DbContext
{
    public class Queue
    {
        /// <summary>
        /// Must be assigned before Add is called, because Add builds its connection from this value
        /// alone.
        /// </summary>
        public static string ConnectionString { get; set; }

        public static bool Add(string number, string content, Priority priority)
        {
            string query = @"INSERT INTO [Queue] (Number,Content,PriorityId) VALUES(@Number,@Content,@PriorityId)";

            // The priority enum is stored as its integer value in the PriorityId column.
            var param = new { Number = number, Content = content, PriorityId = (int)priority };

            using (var con = new SqlConnection(ConnectionString))
            {
                try
                {
                    con.Execute(query, param);
                    return true;
                }
                catch
                {
                    // Any failure, whether connecting or inserting, reaches the caller only as
                    // false.
                    return false;
                }
            }
        }
    }
}
