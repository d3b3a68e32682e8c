/*
 * Keeps login details between runs in an encrypted file in the application folder. Start joins the
 * machine name, username and password with "+" and encrypts them with StringCry, keyed by the
 * machine name. Read decrypts and splits them back, and End deletes the file.
 */
using System.IO;
using System.Windows.Forms;

namespace School.Utilities
{
    public static class Session
    {
        private static readonly string Salt = System.Environment.MachineName;

        public static void Start()
        {
            string sessionContent = System.Environment.MachineName + "+" + Auth.Username + "+" + Auth.Password;

            sessionContent = StringCry.Encrypt(sessionContent, Salt);

            string sessionFile = Application.StartupPath + "\\Session.dll";

            // Deleting first means AppendAllText writes only the new session instead of adding to
            // an old one.
            if (File.Exists(sessionFile))
                File.Delete(sessionFile);

            System.IO.File.AppendAllText(sessionFile, sessionContent);
        }

        public static SessionInfo Read()
        {
            string sessionFile = Application.StartupPath + "\\Session.dll";

            if (!File.Exists(sessionFile)) return null;
            string content = File.ReadAllText(sessionFile);

            // Decrypt throws rather than returning null if the file content is not valid Base64.
            content = StringCry.Decrypt(content, Salt);

            // The limit of three keeps any "+" in the password inside the last part; a "+" in the
            // username still shifts the fields.
            string[] sessionSettings = content.Split(new[] { '+' }, 3);

            if (sessionSettings.Length != 3) return null;

            var sessionInfo = new SessionInfo()
            {
                MachineName = sessionSettings[0],
                Username = sessionSettings[1],
                Password = sessionSettings[2]
            };

            return sessionInfo;

        }

        public static void End()
        {
            string sessionFile = Application.StartupPath + "\\Session.dll";

            if (File.Exists(sessionFile))
                File.Delete(sessionFile);
        }
    }

    public class SessionInfo
    {
        public string MachineName { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }
    }
}
