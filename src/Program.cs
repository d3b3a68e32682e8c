using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using School.DbContext.App;
using School.DbContext.Sec;
using School.Libs.Dapper;
using School.Models.Sec;
using School.Utilities;
using School.Views.Sec;
using Session = School.Utilities.Session;

namespace School
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            if (AppIns.AppIsRunning()) return;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            var config = new Configuration("Config.dll");
            Settings.AppId = config.GetValue("AppId");
            Settings.ConnectionString = new ConnectionSetting
            {
                Server = config.GetValue("ServerName"),
                Database = config.GetValue("Database"),
                UserId = config.GetValue("UserId"),
                Password = config.GetValue("Password")
            };
            Settings.UpdateUri = new Uri(config.GetValue("UpdateUri"));
            UserLookAndFeel.Default.SetSkinStyle(config.GetValue("LookAndFeel"));

            var license = new License(Connection.ConnectionString(), Auth.PasswordSalt);
            if (!license.IsValid)
            {
                MsgBox.Error("This copy has no valid licence. Please contact your dealer to activate it.");
                return;
            }
            Auth.AgentId = license.AgentId;
            Auth.LicenseKey = license.LicenseKey;
            Auth.LicenseValid = license.Expired;
            Auth.LeftDay = license.RemainDays.ToString();
            Auth.ServerToday = license.Today;
            Settings.Today = license.Today;

            // A saved session signs in by itself; otherwise the login dialog signs the user in.
            var saved = Session.Read();
            UserModel user = saved != null && saved.MachineName == Environment.MachineName ? Users.Login(saved.Username, saved.Password) : null;
            if (user != null)
            {
                Auth.SessionActive = true;
                SignIn(user);
            }
            else
            {
                using (var login = new XtraFrmLogin())
                    if (login.ShowDialog() != DialogResult.OK) return;
            }
            Application.Run(new XtraFrmMain());
        }

        /// <summary>
        /// Fills Auth with the signed-in user; role 1 is the system administrator's.
        /// </summary>
        public static void SignIn(UserModel user)
        {
            Auth.UserId = user.UserId;
            Auth.Name = user.Name;
            Auth.Username = user.Username;
            Auth.Password = user.Password;
            Auth.RoleId = user.RoleId;
            Auth.RoleName = user.RoleName;
            Auth.IsSystemAdmin = user.RoleId == 1;
        }
    }
}
