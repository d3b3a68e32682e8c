/*
 * Keeps license state as key-value rows in [School.License], whose stored values are encrypted
 * with StringCry using the salt given to the constructor. The constructor reads those rows plus an
 * extra key 7 row holding the server's current date as yyyyMMdd, decrypts keys 1 to 6 into the
 * public properties, computes total and remaining days and sets IsValid. When the license is
 * judged valid, it also writes today's date back as key 6, so a later run whose server date falls
 * before that stored date is judged invalid. Update upserts keys 1 to 6 from the properties in one
 * transaction, RemoveServiceKey deletes every row, and Activate compares a supplied key with the
 * stored key 2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using School.Utilities;

namespace School.DbContext.App
{
    public class License
    {
        public DateTime Activated { get; set; }
        public DateTime Expired { get; set; }
        public string AgentId { get; set; }
        public DateTime LastActive { get; set; }
        public string LicenseKey { get; set; }
        /// <summary>
        /// Server date from GETDATE() in the key 7 row, not the local machine clock.
        /// </summary>
        public DateTime Today { get; set; }
        /// <summary>
        /// Whole days from Activated to Expired; both are midnight dates from yyyyMMdd, so the int
        /// cast drops nothing.
        /// </summary>
        public int TotalDays { get; set; }
        /// <summary>
        /// Expired five days after Today gives 5; on the expiry day itself it is 0, which makes
        /// IsValid false.
        /// </summary>
        public int RemainDays { get; set; }
        /// <summary>
        /// Stays false when the table has no rows, because the constructor returns before any
        /// check.
        /// </summary>
        public bool IsValid { get; set; }
        public int ValidDays { get; set; }
        /// <summary>
        /// The same salt goes to DecryptString in the constructor and to EncryptString in Update
        /// and in the last-active refresh.
        /// </summary>
        private readonly string _salt;
        private readonly string _connectionString;
        /// <summary>
        /// All loading and validation happens here; any exception from the query, decryption,
        /// parsing or the key 6 write propagates out of the constructor.
        /// </summary>
        public License(string connectionString, string salt)
        {
            _connectionString = connectionString;
            _salt = salt;
            string todayCry = string.Empty;
            Dictionary<int, string> dictionary = new Dictionary<int, string>();
            using (SqlConnection connection = new SqlConnection(_connectionString))
            {
                connection.Open();
                using (
                    SqlCommand command =
                        new SqlCommand("SELECT [Key], Value FROM [School.License] UNION ALL SELECT 7 AS [Key],  CONVERT(VARCHAR(8),GETDATE(),112) AS Value",
                            connection))
                {
                    DataTable dt = new DataTable();
                    dt.Load(command.ExecuteReader());
                    // With an empty table only the key 7 row comes back, so the dictionary stays
                    // empty and the constructor returns early.
                    if (dt.Rows.Count > 1)
                    {
                        foreach (DataRow r in dt.Rows)
                        {
                            int key = Convert.ToInt32(r["Key"]);
                            // Key 7 is plain server output, so it is stored without decryption and
                            // kept in todayCry for re-encryption later.
                            if (key == 7)
                            {
                                todayCry = r["Value"].ToString();
                                // Dictionary.Add throws on a repeated key, so duplicate Key values
                                // in the table, or a stored key 7, make the constructor throw.
                                dictionary.Add(key, todayCry);
                            }
                            else
                                dictionary.Add(key, StringCry.DecryptString(r["Value"].ToString(), _salt));
                        }
                    }
                }
            }

            // Past this point keys 1 to 7 must all be present; a missing one makes its indexer
            // throw KeyNotFoundException.
            if (dictionary.Count <= 1) return;
            AgentId = Convert.ToString(dictionary[1]);
            LicenseKey = Convert.ToString(dictionary[2]);
            Activated = ConvertToDate(dictionary[3]);
            Expired = ConvertToDate(dictionary[4]);
            // The decrypted text for key 5 must be an integer string, or Convert.ToInt32 throws.
            ValidDays = Convert.ToInt32(dictionary[5]);
            LastActive = ConvertToDate(dictionary[6]);
            Today = ConvertToDate(dictionary[7]);
            TotalDays = (int)(Expired - Activated).TotalDays;
            RemainDays = (int)(Expired - Today).TotalDays;
            // A stored last-active date after the server date makes the license invalid whatever
            // RemainDays is, and key 6 is left unchanged.
            if (LastActive > Today)
            {
                IsValid = false;
            }
            else if (RemainDays > 0)
            {
                // Only this branch refreshes key 6: for example, with RemainDays at 5 today's date
                // is re-encrypted and stored, and IsValid becomes true.
                string todayCryNew = StringCry.EncryptString(todayCry, _salt);
                UpdateLastActive(todayCryNew);
                IsValid = true;
            }
            else
            {
                IsValid = false;
            }
        }

        /// <summary>
        /// Opens its own connection because the constructor's connection is already disposed; it
        /// only updates, which works because key 6 was just read.
        /// </summary>
        private void UpdateLastActive(string todayCry)
        {
            using (SqlConnection connection = new SqlConnection(_connectionString))
            {
                connection.Open();
                string q = "UPDATE [School.License] SET Value = @Value WHERE [Key] = 6";
                using (SqlCommand command = new SqlCommand(q, connection))
                {
                    // A null value is sent as SQL NULL instead of leaving the parameter without a
                    // value.
                    command.Parameters.AddWithValue("@Value", (object)todayCry ?? DBNull.Value);
                    command.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Returns false when the decrypted key 2 equals key, or on any exception, and true
        /// otherwise; with no key 2 row key1 stays empty, so only an empty key gives false.
        /// </summary>
        public bool Activate(string dealerCode, string key, int machineCode)
        {
            using (SqlConnection connection = new SqlConnection(_connectionString))
            {
                try
                {
                    connection.Open();
                    using (
                        SqlCommand command =
                            new SqlCommand("SELECT [Value] FROM [School.License] WHERE [Key] =2",
                                connection)
                        )
                    {
                        // Only the first row is read; the break leaves the loop after one
                        // decryption.
                        SqlDataReader dr = command.ExecuteReader();
                        string key1 = string.Empty;
                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                key1 = StringCry.DecryptString(dr["Value"].ToString(), _salt);
                                break;
                            }
                        }

                        if (key1.Equals(key))
                            return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Deletes every row, so a License built afterwards finds only the key 7 row and leaves
        /// IsValid false; any exception becomes false.
        /// </summary>
        public bool RemoveServiceKey()
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(_connectionString))
                {
                    connection.Open();
                    string q = string.Format("DELETE [School.License]");
                    using (SqlCommand command = new SqlCommand(q, connection))
                    {
                        command.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// ParseExact accepts only the exact eight-digit yyyyMMdd form and throws FormatException
        /// otherwise; the invariant culture keeps parsing the same on every machine.
        /// </summary>
        private static DateTime ConvertToDate(object input)
        {
            DateTime date = DateTime.ParseExact(input.ToString(), "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            return date;
        }

        /// <summary>
        /// Upserts keys 1 to 6 from the current property values in one transaction, so any failure
        /// rolls back all six and returns false; a failure in Open is outside the try and
        /// propagates.
        /// </summary>
        public bool Update()
        {
            using (SqlConnection connection = new SqlConnection(_connectionString))
            {
                connection.Open();
                using (SqlTransaction tr = connection.BeginTransaction())
                {
                    try
                    {
                        #region Update
                        // One command is reused for all six keys; clearing the parameters between
                        // runs keeps exactly one @Key and one @Value on each execution.
                        using (SqlCommand command = new SqlCommand(
                            "IF EXISTS (SELECT * FROM dbo.[School.License] WHERE [Key] = @Key) " +
                            "UPDATE dbo.[School.License] SET Value = @Value WHERE [Key] = @Key  " +
                            "ELSE " +
                            "   INSERT INTO dbo.[School.License] ([Key], Value)" +
                            "VALUES( @Key, @Value)", connection))
                        {
                            // ADO.NET requires a command on a connection with a pending local
                            // transaction to have that transaction assigned, or it throws.
                            command.Transaction = tr;
                            command.Parameters.AddWithValue("@Key", 1);
                            command.Parameters.AddWithValue("@Value", StringCry.EncryptString(AgentId, _salt));
                            command.ExecuteNonQuery();
                            command.Parameters.Clear();

                            command.Parameters.AddWithValue("@Key", 2);
                            command.Parameters.AddWithValue("@Value", StringCry.EncryptString(LicenseKey, _salt));
                            command.ExecuteNonQuery();
                            command.Parameters.Clear();

                            command.Parameters.AddWithValue("@Key", 3);
                            // Dates are written as yyyyMMdd, the only form ConvertToDate reads
                            // back.
                            command.Parameters.AddWithValue("@Value", StringCry.EncryptString(Activated.ToString("yyyyMMdd"), _salt));
                            command.ExecuteNonQuery();
                            command.Parameters.Clear();

                            command.Parameters.AddWithValue("@Key", 4);
                            command.Parameters.AddWithValue("@Value", StringCry.EncryptString(Expired.ToString("yyyyMMdd"), _salt));
                            command.ExecuteNonQuery();
                            command.Parameters.Clear();

                            command.Parameters.AddWithValue("@Key", 5);
                            command.Parameters.AddWithValue("@Value", StringCry.EncryptString(ValidDays.ToString(), _salt));
                            command.ExecuteNonQuery();
                            command.Parameters.Clear();

                            command.Parameters.AddWithValue("@Key", 6);
                            command.Parameters.AddWithValue("@Value", StringCry.EncryptString(LastActive.ToString("yyyyMMdd"), _salt));
                            command.ExecuteNonQuery();
                        }
                        #endregion

                        tr.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        tr.Rollback();
                        return false;
                    }
                }
            }
        }
    }
}
