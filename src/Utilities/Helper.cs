/*
 * Collects stateless static helpers for networking, dates, formatting, table reshaping and
 * retries, plus two plain data classes that describe menu forms grouped into named menu groups.
 * The probe helpers (TCP connect, printer lookup, directory write) turn failures into false rather
 * than throwing. The parsing and table helpers let bad input throw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace School.Utilities
{
    public class Helper
    {
        public static bool Ping(string ip, int port)
        {
            try
            {
                // Connecting in the constructor is the whole test: a refused port or unresolved
                // host throws and yields false. This checks a TCP port, not an ICMP echo.
                using (System.Net.Sockets.TcpClient tcpClient = new System.Net.Sockets.TcpClient(ip, port))
                {
                    tcpClient.Close();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        public static string Ordinal(int number)
        {
            string numberText = number.ToString();
            // Only the last two digits decide the suffix, e.g. 112 becomes 12 and gives "112th",
            // while 121 becomes 21, then 1, and gives "121st". Negative inputs keep negative
            // remainders and always end in "th".
            number %= 100;

            if (number >= 11 && number <= 13)
                return numberText + "th";

            switch (number % 10)
            {
                case 1: return numberText + "st";
                case 2: return numberText + "nd";
                case 3: return numberText + "rd";
            }

            return numberText + "th";
        }

        public static int GetMonthDifference(DateTime startDate, DateTime endDate)
        {
            // Days are ignored and the sign dropped, so the last day of one month to the first day
            // of the month two later gives 2, the same as first to last.
            int monthsApart = 12 * (startDate.Year - endDate.Year) + startDate.Month - endDate.Month;
            return Math.Abs(monthsApart);
        }

        /// <summary>
        /// Checks if a printer is installed
        /// </summary>
        /// <param name="printerName">Name of printer to check</param>
        /// <returns>True if printer exists</returns>
        public static bool IsPrinterExists(string printerName)
        {
            // The match against installed printer names is exact and case-sensitive.
            foreach (string strPrinterName in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                if (!strPrinterName.Equals(printerName)) continue;

                return true;
            }

            return false;
        }

        public static Dictionary<int, int> ExtractExamMarkSetting(string settingVal)
        {
            Dictionary<int, int> dicMarkArrangement = new Dictionary<int, int>();

            // A value without any semicolon yields an empty dictionary even when it holds one
            // pair, e.g. "1:40" gives nothing while "1:40;" gives {1: 40}.
            if (!settingVal.Contains(";")) return dicMarkArrangement;

            string[] items = settingVal.Split(';');

            foreach (var strItem in items)
            {
                if (string.IsNullOrEmpty(strItem)) continue;

                // Each item must be "exam:mark". An item without a colon throws on examMark[1],
                // and a repeated exam number throws from Dictionary.Add.
                string[] examMark = strItem.Split(':');
                int exam = examMark[0].ToInt32();
                int mark = examMark[1].ToInt32();

                dicMarkArrangement.Add(exam, mark);
            }

            return dicMarkArrangement;
        }

        /// <summary>
        /// Builds an empty table whose columns are the distinct cell values of the source, taken in
        /// row-then-column order, and copies no rows. For example, rows (A, B) and (B, C) give
        /// columns A, B, C.
        /// </summary>
        public static DataTable RowToColumn(DataTable table)
        {
            DataTable newTable = new DataTable();

            var columns = new List<string>();

            foreach (DataColumn column in table.Columns)
                columns.Add(column.ColumnName);
        
            foreach (DataRow row in table.Rows)
            {
                foreach (var column in columns)
                {
                    string mark = row[column].ToString();
                
                    if (newTable.Columns.Contains(mark))
                        continue;

                    newTable.Columns.Add(mark, typeof(string));
                }
            }
            return newTable;
        }

        /// <summary>
        /// Combines tables into one keyed by the SubjectName column. Rows with the same
        /// SubjectName, within or across tables, merge into one row, and later values overwrite
        /// earlier ones in shared columns.
        /// </summary>
        public static DataTable MergeTable(List<DataTable> tables, string newTableName)
        {
            DataTable resultTable = new DataTable(newTableName);

            foreach (DataTable table in tables)
            {
                foreach (DataColumn column in table.Columns)
                {
                    if (resultTable.Columns.Contains(column.ColumnName))
                        continue;

                    // Columns are added with the default string type whatever the source type. The
                    // default is chosen from the source type, so a merged row that never got a
                    // value for that column shows 0 or empty instead of DBNull.
                    resultTable.Columns.Add(column.ColumnName);

                    if (column.DataType == typeof(int))
                        resultTable.Columns[column.ColumnName].DefaultValue = 0;
                    else if (column.DataType == typeof(string))
                        resultTable.Columns[column.ColumnName].DefaultValue = string.Empty;
                    else if (column.DataType == typeof(decimal))
                        resultTable.Columns[column.ColumnName].DefaultValue = 0m;
                }

                foreach (DataRow sourceRow in table.Rows)
                {
                    // Every source table must have a SubjectName column, or this indexer throws.
                    string rowValue = sourceRow["SubjectName"].ToString();

                    bool isNew = false;

                    DataRow targetRow = resultTable.AsEnumerable()
                        .SingleOrDefault(r => r.Field<string>("SubjectName") == rowValue);

                    if (targetRow == null)
                    {
                        targetRow = resultTable.NewRow();
                        isNew = true;
                    }

                    foreach (DataColumn column in table.Columns)
                    {
                        var columnData = sourceRow[column.ColumnName];
                        targetRow[column.ColumnName] = columnData;
                    }

                    if (isNew)
                        resultTable.Rows.Add(targetRow);
                }
            }

            return resultTable;
        }
        
        public static string PercentString(decimal percent)
        {
            // Whole values print without decimals and others use the "F" format, e.g. 75.00 gives
            // "75" and 75.5 gives "75.50".
            return (percent % 1) == 0 ? percent.ToInt32().ToString() : percent.ToString("F");
        }

        /// <summary>
        /// Calls action up to three times and stops at the first success, with no delay between
        /// attempts. Earlier failures are discarded, and the third failure's exception is rethrown
        /// with its original stack.
        /// </summary>
        public static T WithRetry<T>(Func<T> action)
        {
            T retVal = default(T);

            int retryAttempt = 0;
            bool success = false;

            do
            {
                try
                {
                    retVal = action();
                    success = true;
                }
                catch (Exception)
                {
                    retryAttempt++;
                    if (retryAttempt == 3) throw;
                }
            }
            while (retryAttempt < 3 && !success);

            return retVal;
        }

        /// <summary>
        /// Same three-attempt policy for actions that return nothing.
        /// </summary>
        public static void WithRetry(Action action)
        {
            int retryAttempt = 0;
            bool success = false;

            do
            {
                try
                {
                    action();
                    success = true;
                }
                catch (Exception)
                {
                    retryAttempt++;
                    if (retryAttempt == 3) throw;
                }
            }
            while (retryAttempt < 3 && !success);
        }

        public static bool IsDirectoryWritable(string dirPath)
        {
            try
            {
                // Creates a randomly named file with a one-byte buffer that is deleted when
                // closed; success means the directory accepted a new file.
                using (var fs = System.IO.File.Create(
                    System.IO.Path.Combine(
                        dirPath,
                        System.IO.Path.GetRandomFileName()
                    ),
                    1,
                    System.IO.FileOptions.DeleteOnClose)
                )
                { }
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static int GetAge(DateTime birthdate)
        {
            DateTime today = DateTime.Today;
            int age = today.Year - birthdate.Year;

            // Subtracts a year if this year's birthday is still ahead, e.g. born in June, 24
            // calendar years before a day in March, gives 24 - 1 = 23.
            if (birthdate > today.AddYears(-age))
                age--;

            return age;
        }

        public static decimal GetPercentAmount(decimal amount, decimal percent)
        {
            // Plain proportion, e.g. 250 at 8 percent gives 20.
            return (amount * percent) / 100;
        }

        public static void RestrictFinancialYearDate(DevExpress.XtraEditors.DateEdit dtp)
        {
            // Limits the picker to the session range held in Settings, and hides the clear button
            // so the field cannot be emptied.
            dtp.Properties.MinValue = Settings.SessionStartMonth;
            dtp.Properties.MaxValue = Settings.SessionEndMonth;
            dtp.Properties.ShowClear = false;
        }
    }

    public class MenuForm
    {
        public string FormName { get; set; }
        public string DisplayName { get; set; }
        public string Namespace { get; set; }
        public string Parameter { get; set; }
    }

    /// <summary>
    /// MenuForms is not initialised here, so it stays null until a caller assigns a list.
    /// </summary>
    public class MenuGroup
    {
        public string GroupName { get; set; }
        public string ImageName { get; set; }
        public List<MenuForm> MenuForms { get; set; }
    }
}
