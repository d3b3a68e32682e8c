/*
 * Static fields shared across the program hold the current user, role, licence and session
 * details; apart from their initial values, nothing here assigns them.
 */
using System;

namespace School
{
    public class Auth
    {
        public static string SuperAdmin = "developer";
        public static int UserId;
        public static string Username;
        public static int RoleId;
        public static string Password;
        public static string RoleName;
        public static string Name;
        public static bool IsSystemAdmin;
        public static string AgentId;
        public static string LicenseKey;
        public static DateTime LicenseValid;
        public static string LeftDay;

        public static DateTime ServerToday { get; set; }

        /// <summary>
        /// Configuration passes PasswordSalt to StringCry both when reading and when writing the
        /// settings file.
        /// </summary>
        public static string PasswordSalt = "NEO";

        public static bool SessionActive = false;
    }
}
