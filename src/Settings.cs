using System;
using System.Drawing;

namespace School
{
    /// <summary>
    /// Process-wide settings: the connection and update settings of Config.dll, the server's date,
    /// and the institute settings that Utils.LoadAppSettings reads from App.[Setting].
    /// </summary>
    public static class Settings
    {
        public static string AppId { get; set; }
        public static Uri UpdateUri { get; set; }
        public static ConnectionSetting ConnectionString { get; set; } = new ConnectionSetting();
        public static DateTime Today { get; set; }

        public static int SessionId { get; set; }
        public static string SessionName { get; set; }
        public static DateTime SessionStartMonth { get; set; }
        public static DateTime SessionEndMonth { get; set; }

        public static string InstituteName { get; set; }
        public static string InstituteEstablished { get; set; }
        public static string InstituteAddress { get; set; }
        public static string InstitutePhone { get; set; }
        public static string InstituteEmail { get; set; }
        public static string InstituteWebsite { get; set; }
        public static string VatReg { get; set; }
        public static string ReportPrinter { get; set; }
        public static string ReceiptPrinter { get; set; }
        public static bool PrintReceipt { get; set; }
        public static bool CollectVat { get; set; }
        public static decimal VatRate { get; set; }
        public static bool SendCollectionSms { get; set; }
        public static bool SendAttendanceSms { get; set; }
        public static bool SendAdmissionSms { get; set; }
        public static bool InsecureCollection { get; set; }
        public static byte[] Logo { get; set; }
        public static Image DefaultLogo { get; } = BlankLogo();
        public static int CollectionTemplateId { get; set; }
        public static int AttendanceTemplateInId { get; set; }
        public static int AttendanceTemplateOutId { get; set; }
        public static int AdmissionTemplateId { get; set; }

        /// <summary>Blank placeholder art for the default logo: a light grey square with a darker edge.</summary>
        private static Image BlankLogo()
        {
            var logo = new Bitmap(128, 128);
            using (Graphics g = Graphics.FromImage(logo))
            {
                g.Clear(Color.LightGray);
                g.DrawRectangle(Pens.Gray, 0, 0, 127, 127);
            }
            return logo;
        }
    }

    /// <summary>
    /// The database server settings of Config.dll, given to the data layer in SQL Server's form.
    /// </summary>
    public class ConnectionSetting
    {
        public string Server { get; set; }
        public string Database { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }

        public override string ToString()
        {
            return $"Data Source={Server};Initial Catalog={Database};User ID={UserId};Password={Password}";
        }
    }
}
