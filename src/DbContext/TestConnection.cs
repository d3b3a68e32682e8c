/*
 * Checks whether a server, database and SQL login can open a connection. The attempt runs on a
 * background thread, so the caller waits about two seconds at most rather than the full
 * five-second connect timeout.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using School.Libs.Dapper;
using System.Diagnostics;
using System.Threading;

namespace School.DbContext
{
   public class TestConnection
    {
        public static bool Test(string serverName, string databaseName, string username, string password)
        {
            var testString = new SqlConnectionStringBuilder { DataSource = serverName, InitialCatalog = databaseName, PersistSecurityInfo = true, UserID = username, Password = password, ConnectTimeout = 5 }.ConnectionString;
            var sw = new Stopwatch();
            var connectSuccess = false;
            var thread = new Thread(() =>
            {
                try
                {
                    sw.Start();
                    using (var cn = new SqlConnection(testString))
                    {
                        cn.Open();
                    }
                    connectSuccess = true;
                }
                catch (Exception)
                {
                    connectSuccess = false;
                }
            });
            thread.IsBackground = true;
            thread.Start();
            // Polls with 1 ms joins until the thread finishes or two seconds pass. The stopwatch
            // reads 0 until the thread starts it, so the loop keeps waiting during that gap. After
            // a timeout the method returns whatever connectSuccess holds, which is false unless
            // the open has already succeeded.
            while (2000 > sw.ElapsedMilliseconds)
            {
                if (thread.Join(1))
                {
                    break;
                }
            } 
            return connectSuccess;
        }
    }
}
