// Test fixture: what the start does after the licence check (Settings from Config.dll, Auth from the login),
// on the database of SCHOOL_DB_PORT (default 3306), and a way to read what the program wrote there.
extern alias school;
using System;
using System.Linq;
using System.Reflection;
using School.DbContext.Sec;
using Dapper;
using School.Libs.Dapper;
using SqlConnection = school::System.Data.SqlClient.SqlConnection;

namespace School.Tests
{
    public static class Behind
    {
        public static readonly string Port = Environment.GetEnvironmentVariable("SCHOOL_DB_PORT") ?? "3306";

        static Behind()
        {
            // Config.dll beside the tests points at this run's database, written with the program's own Configuration.
            var config = new Configuration("Config.dll");
            config.SetValue("ServerName", "127.0.0.1," + Port);
            config.SaveChanges();
        }

        /// <summary>Fills Settings and Auth as the start does once the licence is valid and the user has signed in.</summary>
        public static void SignIn(string user = "admin", string leftDay = "30")
        {
            var config = new Configuration("Config.dll");
            Settings.AppId = config.GetValue("AppId");
            Settings.ConnectionString = new ConnectionSetting
            {
                Server = config.GetValue("ServerName"), Database = config.GetValue("Database"),
                UserId = config.GetValue("UserId"), Password = config.GetValue("Password")
            };
            Settings.UpdateUri = new Uri(config.GetValue("UpdateUri"));
            Settings.Today = DateTime.Today;
            Auth.LeftDay = leftDay;
            Auth.LicenseValid = DateTime.Today.AddDays(int.Parse(leftDay));
            Program.SignIn(Users.Login(user, user));
        }

        /// <summary>The rows of a query on the program's database; the query's values go in as parameters.</summary>
        public static T[] Query<T>(string sql, object param = null)
        {
            using (var con = new SqlConnection(Connection.ConnectionString())) return con.Query<T>(sql, param).ToArray();
        }

        /// <summary>Runs a statement on the program's database, its values as parameters.</summary>
        public static void Execute(string sql, object param)
        {
            using (var con = new SqlConnection(Connection.ConnectionString())) con.Execute(sql, param);
        }

        /// <summary>A private field of a form or control.</summary>
        public static T Get<T>(object owner, string field) =>
            (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }
}
