/*
 * Static extension helpers used across the application. They convert object, string and number
 * values to int, decimal, bool and DateTime, mostly falling back to a default instead of throwing.
 * They read and write dates as an eight-digit year-month-day string, and they provide regex string
 * utilities, reflection-based list-to-DataTable conversion, image/byte-array conversion, retry
 * wrappers, and WinForms/DevExpress wiring such as Escape-to-close, Enter-to-next-field and
 * centering. Several helpers build on each other: the date parsers and ToBool(string) call
 * ToInt32(string), Sum calls ToDecimal(object), and ToImage(object) calls ToByteArray(object). The
 * UI helpers subscribe event handlers, so calling one twice on the same control adds a second
 * handler.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using School.ViewModels.Edu;

namespace School.Utilities
{
    public static class Extensions
    {
        //object as int
        public static int ToInt32(this object input)
        {
            // A null object yields 0, and so does any value whose text is not a plain integer in
            // the current culture, such as "12.5" or a DBNull with empty text, because TryParse
            // leaves its out value at 0 on failure.
            if (input == null) return 0;
            int.TryParse(input.ToString(), out int convertedInput);
            return convertedInput;
        }

        //dateTime as custom string format
        public static string CustomFormat(this DateTime input)
        {
            // Eight digits, year then month then day; this is the layout that ToDate, ToDate2 and
            // ToModifiedDate take apart by fixed substrings.
            return input.ToString("yyyyMMdd");
        }

        //decimal to int
        public static int ToInt32(this decimal input)
        {
            // Convert.ToInt32 rounds to the nearest integer, with ties going to the even one (2.5m
            // gives 2, 3.5m gives 4), and throws OverflowException outside the int range;
            // ToInt32(object) instead gives 0 for any decimal whose text contains a decimal point.
            return Convert.ToInt32(input);
        }

        //string as integer
        public static int ToInt32(this string input)
        {
            // Null or empty returns 0 before parsing; int.TryParse accepts surrounding whitespace,
            // so " 42 " gives 42, while "4x" or a value beyond the int range gives 0.
            if (string.IsNullOrEmpty(input)) return 0;
            int.TryParse(input, out var converted);
            return converted;
        }

        //object as decimal
        public static decimal ToDecimal(this object input)
        {
            // Same fallback as ToInt32(object): null, DBNull (empty text) and unparsable text all
            // give 0, and the decimal separator follows the current culture.
            if (input == null) return 0.00m;
            decimal.TryParse(input.ToString(), out var convertedInput);
            return convertedInput;
        }

        //string as decimal
        public static decimal ToDecimal(this string input)
        {
            if (string.IsNullOrEmpty(input)) return 0.00m;
            decimal.TryParse(input, out var convertedInput);
            return convertedInput;
        }

        //object as safe string
        public static string ToSafeString(this object input)
        {
            // Convert.ToString turns DBNull into an empty string too, so nulls and empty database
            // cells both come back as empty text.
            return input == null ? string.Empty : Convert.ToString(input);
        }

        //list of t to data table
        public static DataTable ToDataTable<T>(this List<T> items)
        {
            // Columns come from the public instance properties of the declared type T, not from
            // each item's runtime type. The same PropertyInfo array drives both column creation
            // and row values, so cell i lands in the column made from property i, even though
            // reflection does not promise a particular property order.
            var dataTable = new DataTable(typeof(T).Name);
            var propInfo = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (var prop in propInfo)
            {
                dataTable.Columns.Add(prop.Name, prop.PropertyType);
            }

            foreach (var item in items)
            {
                // A fresh array per item holds one value per property, and Rows.Add maps it by
                // position onto the columns.
                var values = new object[propInfo.Length];
                for (var i = 0; i < propInfo.Length; i++)
                {
                    values[i] = propInfo[i].GetValue(item, null);
                }

                dataTable.Rows.Add(values);
            }

            return dataTable;
        }


        //list of t to data table with table name
        public static DataTable ToDataTable<T>(this List<T> items, string tableName)
        {
            // Works like the overload above, except that the caller names the table instead of it
            // being named after T.
            var dataTable = new DataTable(tableName);
            var propInfo = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (var prop in propInfo)
            {
                dataTable.Columns.Add(prop.Name, prop.PropertyType);
            }

            foreach (var item in items)
            {
                var values = new object[propInfo.Length];
                for (var i = 0; i < propInfo.Length; i++)
                {
                    values[i] = propInfo[i].GetValue(item, null);
                }

                dataTable.Rows.Add(values);
            }

            return dataTable;
        }


        //to disable column header of gridview
        public static void DisableColumnHeader(this GridView gridView)
        {
            // Every header paint event has its draw state reset to Normal, so hover and pressed
            // states are drawn as normal; calling this again adds a second identical handler.
            gridView.CustomDrawColumnHeader += (s, e) => e.Info.State = DevExpress.Utils.Drawing.ObjectState.Normal;
        }

        //get parent folder and assign up level
        public static string GetParentPath(this string inputPath, int upLevel = 0)
        {
            // One "..\" segment is appended per level and Path.GetFullPath resolves them. For
            // example, C:\App\bin\Debug with upLevel 2 becomes C:\App\bin\Debug\..\..\ and
            // resolves to C:\App\; with upLevel 0 or less the path is only made absolute.
            var rootDirectory = "";
            for (var i = 0; i < upLevel; i++)
            {
                rootDirectory += "..\\";
            }
            return Path.GetFullPath(Path.Combine(inputPath, rootDirectory));
        }

        //encrypt string using salt
        public static string Encrypt(this string stringToEncrypt, string salt)
        {
            // Both guards throw ArgumentException for null or empty input before any key container
            // is opened.
            if (string.IsNullOrEmpty(stringToEncrypt)) throw new ArgumentException("An empty string value cannot be encrypted.");
            if (string.IsNullOrEmpty(salt)) throw new ArgumentException("Cannot encrypt using an empty key. Please supply an encryption key.");

            // The salt is not mixed into the data; it names an RSA key container in the Windows
            // crypto provider, and PersistKeyInCsp keeps the key pair there, so Decrypt with the
            // same salt in the same key store finds the same key.
            var cspp = new CspParameters { KeyContainerName = salt };
            var rsa = new RSACryptoServiceProvider(cspp) { PersistKeyInCsp = true };

            // The true argument selects OAEP padding; RSA encrypts only a short input per call,
            // bounded by the key size, and longer text makes Encrypt throw CryptographicException.
            var bytes = rsa.Encrypt(Encoding.UTF8.GetBytes(stringToEncrypt), true);

            // BitConverter.ToString writes each byte as two uppercase hex digits joined by dashes,
            // so bytes 0x0A and 0xFF become "0A-FF"; Decrypt expects exactly this form.
            return BitConverter.ToString(bytes);
        }

        //decrypt string using salt
        public static string Decrypt(this string stringToDecrypt, string salt)
        {
            if (string.IsNullOrEmpty(stringToDecrypt)) throw new ArgumentException("An empty string value cannot be encrypted.");
            if (string.IsNullOrEmpty(salt)) throw new ArgumentException("Cannot decrypt using an empty key. Please supply a decryption key.");

            var cspp = new CspParameters { KeyContainerName = salt };
            var rsa = new RSACryptoServiceProvider(cspp) { PersistKeyInCsp = true };

            // Reverses Encrypt's output by splitting on dashes and parsing each piece as hex; any
            // piece that is not hex throws FormatException.
            var decryptArray = stringToDecrypt.Split(new[] { "-" }, StringSplitOptions.None);
            var bytes = Array.ConvertAll(decryptArray, (s => Convert.ToByte(byte.Parse(s, System.Globalization.NumberStyles.HexNumber))));

            // The padding flag must match Encrypt's, and a different container name or altered
            // text makes this throw CryptographicException.
            var decryptedBytes = rsa.Decrypt(bytes, true);

            return Encoding.UTF8.GetString(decryptedBytes);
        }

        //separate camel case
        public static string SeparateCamelCase(this string value)
        {
            // A space is inserted before an uppercase letter that follows a lowercase one or that
            // is itself followed by a lowercase one, and the leading space is then trimmed.
            // "FirstName" becomes "First Name", and "HTMLParser" becomes "HTML Parser" because
            // only the P is followed by a lowercase letter.
            string output = Regex.Replace(value, "((?<=[a-z])[A-Z]|[A-Z](?=[a-z]))", " $1");
            return output.Trim();
        }

        //get first date of given date
        public static DateTime FirstDateOfMonth(this DateTime date)
        {
            // The time of day is dropped, so the result is midnight on day 1.
            return new DateTime(date.Year, date.Month, 1);
        }

        //get last date of given date
        public static DateTime LastDateOfMonth(this DateTime date)
        {
            // DaysInMonth accounts for leap years, so February gives 28 or 29. The result is
            // midnight, so as the end bound of IsBetweenTwoDates it excludes later times on the
            // last day.
            return new DateTime(date.Year, date.Month, DateTime.DaysInMonth(date.Year, date.Month));
        }

        //mobile number validation check
        public static bool IsMobileNumberValid(this string input)
        {
            // Accepts exactly eleven digits: "01", a third digit from 1 to 9, then eight more.
            // Spaces, separators or a country prefix make it fail, IgnoreCase has no effect on
            // digits, and a null input throws.
            Match match = Regex.Match(input, @"^(011|012|013|014|015|016|017|018|019)\d{8}$", RegexOptions.IgnoreCase);
            return match.Success;
        }

        //check whether the given date range is valid or not
        public static bool IsDateRangeValid(this DateTime startDate, DateTime endDate)
        {
            // Only the date parts are compared, so two times on the same day count as valid, while
            // an end one day before the start gives -1 and fails.
            var difference = (endDate.Date - startDate.Date).Days;
            return difference >= 0;
        }

        //check whether the date is in given range
        public static bool IsBetweenTwoDates(this DateTime dt, DateTime start, DateTime end)
        {
            // Both bounds are inclusive, and unlike IsDateRangeValid the times of day are compared
            // too.
            return dt >= start && dt <= end;
        }
        
        //convert string to title(first character of each word capital) case
        public static string ToTitleCase(this string input)
        {
            // Lowercasing first matters because TextInfo.ToTitleCase leaves all-uppercase words
            // untouched; with it, "JOHN DOE" becomes "John Doe", with casing that follows the
            // current culture.
            return System.Globalization.CultureInfo.CurrentCulture.TextInfo.ToTitleCase(input.ToLower());
        }

        //converts image to bytearray
        public static byte[] ToByteArray(this Image image, ImageFormat format)
        {
            using (var ms = new MemoryStream())
            {
                // ToArray copies the stream's contents out before the using block disposes the
                // stream.
                image.Save(ms, format);
                return ms.ToArray();
            }
        }

        //converts datetime to readble time
        public static string ToReadableTime(this DateTime value)
        {
            // Elapsed time is measured against the current UTC clock using raw ticks, so the value
            // is read as UTC whatever its Kind; a value in the future gives a negative total and
            // falls into the first branch.
            var timeSpan = new TimeSpan(DateTime.UtcNow.Ticks - value.Ticks);
            var tsSeconds = timeSpan.TotalSeconds;

            if (tsSeconds < 60) return timeSpan.Seconds == 1 ? "one second ago" : timeSpan.Seconds + " seconds ago";
            if (tsSeconds < 120) return "a minute ago";
            // The thresholds are under 1 minute, under 2 minutes, under 45 minutes, under 90
            // minutes, under 1 day, under 2 days, under 30 days and under 360 days. For example,
            // 3000 seconds is past 2700 and reads "an hour ago", and 40 days gives Floor(40 / 30)
            // = 1, which reads "one month ago".
            if (tsSeconds < 2700) return timeSpan.Minutes + " minutes ago";
            if (tsSeconds < 5400) return "an hour ago";
            if (tsSeconds < 86400) return timeSpan.Hours + " hours ago";
            if (tsSeconds < 172800) return "yesterday";
            if (tsSeconds < 2592000) return timeSpan.Days + " days ago";
            if (tsSeconds < 31104000)
            {
                int months = Convert.ToInt32(Math.Floor((double)timeSpan.Days / 30));
                return months <= 1 ? "one month ago" : months + " months ago";
            }
            // From 360 days on, years are counted in whole 365-day periods, so anything from 360
            // to 729 days reads "one year ago".
            int years = Convert.ToInt32(Math.Floor((double)timeSpan.Days / 365));
            return years <= 1 ? "one year ago" : years + " years ago";
        
        }

        //remove extra space from the give string
        public static string RemoveExtraSpace(this string input)
        {
            // Every run of whitespace, including tabs and line breaks, becomes one space; the ends
            // are not trimmed, so leading or trailing whitespace remains as a single space.
            return Regex.Replace(input, @"\s+", " "); 
        }

        //safe division method
        public static decimal SafeDivision(this decimal numerator, decimal denominator)
        {
            // A zero denominator returns 0 instead of throwing DivideByZeroException.
            return denominator == 0 ? 0 : numerator / denominator;
        }

        /// <summary>
        /// Builds a statement selecting every column of the named table, with the name inserted
        /// exactly as given.
        /// </summary>
        public static string SelectQuery(this string table)
        {
            return $"SELECT * FROM {table}";
        }
        
        //int as decimal
        public static decimal ToDecimal(this int input)
        {
            return Convert.ToDecimal(input);
        }
        
        /// <summary>
        /// Math.Round on a decimal defaults to banker's rounding, so 2.345m to 2 places gives 2.34
        /// and 2.355m gives 2.36.
        /// </summary>
        public static decimal RoundDecimal(this decimal input, int point)
        {
            return Math.Round(input, point);
        }
        
        // string as date
        public static DateTime ToDate(this string input)
        {
            // Blank input keeps today's date, but non-blank text that the current culture's
            // DateTime.TryParse rejects leaves DateTime.MinValue, because TryParse overwrites its
            // out value on failure.
            var date = DateTime.Today;
            if (!string.IsNullOrWhiteSpace(input))
                DateTime.TryParse(input, out date);
            
            return date;
        }
        
        /// <summary>
        /// Eight characters are read by position as yyyyMMdd. Ten characters are split on '-' if
        /// one is present, else on '/', and must give at least three parts: year-month-day when the
        /// first part has four characters, day-month-year otherwise. Any other length gives today
        /// at midnight, null gives the current date and time, and a part that does not parse
        /// becomes 0, which the DateTime constructor rejects by throwing.
        /// </summary>
        public static DateTime ToDate(this object input)
        {
            if (input == null) return DateTime.Now;
            var value = input.ToString();
            if (value.Length == 8)
            {
                var year = value.Substring(0, 4).ToInt32();
                var month = value.Substring(4, 2).ToInt32();
                var day = value.Substring(6, 2).ToInt32();

                return new DateTime(year, month, day);
            }
            if (value.Length == 10)
            {
                char separator = value.Contains("-") ? '-' : '/';
                var items = value.Split(separator);
                if (items.Length == 0) return DateTime.Now;
                var first = items[0];
                var second = items[1];
                var third = items[2];
                return first.Length == 4 ? new DateTime(first.ToInt32(), second.ToInt32(), third.ToInt32()) : new DateTime(third.ToInt32(), second.ToInt32(), first.ToInt32());
            }
            return DateTime.Today;
        }

        /// <summary>
        /// Parses the same layouts as ToDate(object) but returns text in the given format, using
        /// yyyy/MM/dd when the format is empty; null, empty text and unrecognised lengths give
        /// today's date in that format.
        /// </summary>
        public static string ToDate(this object input, string format)
        {
            if (format.Length == 0) format = "yyyy/MM/dd";
            var date = DateTime.Today.ToString(format);
            if (input == null || input.ToString().Length == 0) return date;
            
            var value = input.ToString();
            if (value.Length == 8)
            {
                var year = value.Substring(0, 4).ToInt32();
                var month = value.Substring(4, 2).ToInt32();
                var day = value.Substring(6, 2).ToInt32();

                date = new DateTime(year, month, day).ToString(format);
            }
            if (value.Length == 10)
            {
                char separator = value.Contains("-") ? '-' : '/';
                var items = value.Split(separator);
                if (items.Length == 0) return date;
                var first = items[0];
                var second = items[1];
                var third = items[2];
                if (first.Length == 4)
                    return new DateTime(first.ToInt32(), second.ToInt32(), third.ToInt32()).ToString(format);
                
                // Unlike the year-first case, the day-first result falls through to the final
                // return; both yield the same text.
                date = new DateTime(third.ToInt32(), second.ToInt32(), first.ToInt32()).ToString(format);
            }
            return date;
        }
        
        //object as bool
        public static bool ToBool(this object input)
        {
            // bool.TryParse accepts only the words True or False, in any case, so "1", "yes" or
            // DBNull all give false.
            if (input == null) return false;
            bool.TryParse(input.ToString(), out bool convertedInput);
            return convertedInput;
        }
        
        //integer as boolean
        public static bool ToBool(this int input)
        {
            // Only strictly positive values are true; zero and negatives are false.
            return input > 0;
        }
        
        //decimal as bool
        public static bool ToBool(this decimal input)
        {
            return input > 0.00m;
        }

        //string as boolean
        public static bool ToBool(this string input)
        {
            if (input == null) return false;
            // Text is read as an integer, not a word, so "1" is true and "true" is false. Overload
            // resolution picks this method for string-typed arguments, so the same value typed as
            // object goes to ToBool(object) and gives the opposite result for both examples.
            return input.Equals(string.Empty) ? false : input.ToInt32() > 0;
        }

        //string length extension
        public static int Length(this string input)
        {
            // Measures after trimming whitespace, so "  ab " has length 2; a null string throws.
            return input.Trim().Length;
        }
        
        //string trimed with char to trim and length count
        public static int Length(this string input, char charToTrim)
        {
            // Only the given character is trimmed from both ends, so "00120" with '0' becomes
            // "12", length 2.
            return input.Trim(charToTrim).Length;
        }

        //string length after trim
        public static bool Length(this string input, int length)
        {
            // Returns a comparison, not a length: true when the trimmed text has exactly the given
            // number of characters.
            return input.Trim().Length == length;
        }
        
        //add leading zero
        public static string LeadingZero(this int input, int length)
        {
            // Pads on the left with zeros up to length, so 7 with length 3 gives "007". When the
            // number already has that many characters, plength is 0 or negative, ToBool(int) is
            // false and the text comes back unchanged.
            string convertedInput = input.ToString();
            var plength = length - input.ToString().Length;
            if (!plength.ToBool()) return convertedInput;
            for (int i = 0; i < plength; i++)
            {
                convertedInput = "0" + convertedInput;
            }
            
            return convertedInput;
        }

        //add line break
        public static string LineBreak(this string input)
        {
            return input + Environment.NewLine;
        }
        
        /// <summary>
        /// This is not an extension method, so it is called as Extensions.ToPngByteArray(image); a
        /// null image gives an empty array.
        /// </summary>
        public static byte[] ToPngByteArray(Image image)
        {
            if (image == null) return new byte[0];
            MemoryStream ms = new MemoryStream();
            image.Save(ms, ImageFormat.Png);
            return ms.ToArray();
        }
        
        //convert byte array to image
        public static Image ToImage(this byte[] byteArray)
        {
            // The stream is left open because an Image created by Image.FromStream needs its
            // stream for the image's whole lifetime.
            MemoryStream mStream = new MemoryStream(byteArray);
            return Image.FromStream(mStream);
        }
        
        /// <summary>
        /// Accepts any object but passes through only a non-empty byte array. Null, DBNull, other
        /// types and empty arrays all give a new empty array, so callers can test Length instead of
        /// null.
        /// </summary>
        public static byte[] ToByteArray(this object image)
        {
            var imageArray = image as byte[];
            if (imageArray == null || imageArray.Length == 0) return new byte[0];
            
            return imageArray;
        }

        /// <summary>
        /// Returns null rather than an image when there are no bytes; bytes that are not a valid
        /// image make Image.FromStream throw.
        /// </summary>
        public static Image ToImage(this object imageData)
        {
            var byteArray = ToByteArray(imageData);
            if (byteArray.Length == 0) return null;
            
            var mStream = new MemoryStream(byteArray);
            return Image.FromStream(mStream);
        }

        /// <summary>
        /// Works like ToDate(object), except that a ten-character value is split on its first
        /// character that is neither a letter nor a digit, so '.', ' ' and '-' separators all work;
        /// such a character must be present.
        /// </summary>
        public static DateTime ToDate2(this object input)
        {
            if (input == null) return DateTime.Now;
            var item = input.ToString();
            if (item.Length == 8)
            {
                var year = item.Substring(0, 4).ToInt32();
                var month = item.Substring(4, 2).ToInt32();
                var day = item.Substring(6, 2).ToInt32();
                
                return new DateTime(year, month, day);
            }
            if (item.Length == 10)
            {
                char splitter = Regex.Match(item, @"[^a-zA-Z0-9]").Value.ToCharArray()[0];
                var items = item.Split(splitter);
                if (items.Length == 0) return DateTime.Now;
                var first = items[0];
                var second = items[1];
                var third = items[2];
                return first.Length == 4 ? new DateTime(first.ToInt32(), second.ToInt32(), third.ToInt32()) : new DateTime(third.ToInt32(), second.ToInt32(), first.ToInt32());
            }
            return DateTime.Today;
        }

        //string extension method for reverse strings
        public static string Reverse(this string input)
        {
            char[] chars = input.ToCharArray();
            
            Array.Reverse(chars);
            
            return new string(chars);
        }

        //sum data table column
        public static decimal Sum(this DataTable dataT, string columnToSum)
        {
            // Each cell goes through ToDecimal(object), so null, DBNull and unparsable cells add 0
            // instead of throwing. An unknown column name still throws, and an empty table sums to
            // 0.
            return dataT.Rows.Cast<DataRow>().Sum(x => x[columnToSum].ToDecimal());
        }

        //convert dataTable row using generic funtion
        public static void ConvertValue<T>(this DataColumn column, Func<object, T> conversion)
        {
            // ReadOnly is cleared first so the assignments below are accepted. Each converted
            // value is stored under the column's existing DataType, so the conversion must return
            // something that type can hold.
            column.ReadOnly = false;
            foreach (DataRow row in column.Table.Rows)
                row[column] = conversion(row[column]);
        }

        //exception catch 3 times and try again
        public static T WithRetry<T>(this Func<T> action)
        {
            // result stays default(T) until a call succeeds; because the third failure rethrows,
            // reaching the return means an attempt succeeded.
            T result = default(T);

            var count = 0;
            bool success = false;
	
            // Runs up to three times; the third failure's exception goes on to the caller.
            do
            {
                try
                {
                    result = action();
                    success = true;
                }
                catch (Exception)
                {
                    // Any exception type counts as a failure, and the next attempt starts at once,
                    // with no delay and without undoing anything the failed attempt did.
                    count += 1;
                    if (count == 3) throw;
                }
            } 
            while (count < 3 && !success);

            return result;
        }

        /// <summary>
        /// Runs the same three-attempt loop as WithRetry&lt;T&gt; for actions without a result;
        /// returning normally means one attempt succeeded.
        /// </summary>
        public static void WithRetry(this Action action)
        {
            var count = 0;
            bool success = false;
	
            // After three failed attempts the last exception goes on to the caller.
            do
            {
                try
                {
                    action();
                    success = true;
                }
                catch (Exception )
                {
                    count += 1;
                    if (count == 3) throw;
                }
            } 
            while (count < 3 && !success);
        }

        //convert file size
        public static string ToFileSize(this long size)
        {
            // Below 1024 the byte count is printed as is, negatives included; larger sizes are
            // divided by the unit's power of 1024 and printed without decimals. The KB branch
            // divides two integers and truncates (2047 gives "1KB"), while the higher branches
            // divide by a double and F0 rounds (1.6 MB gives "2MB").
            if (size < 1024)
                return size.ToString("F0") + " bytes";
            if (size < Math.Pow(1024, 2))
                return (size / 1024).ToString("F0") + "KB";
            if (size < Math.Pow(1024, 3))
                return (size / Math.Pow(1024, 2)).ToString("F0") + "MB";
            if (size < Math.Pow(1024, 4))
                return (size / Math.Pow(1024, 3)).ToString("F0") + "GB";
            if (size < Math.Pow(1024, 5))
                return (size / Math.Pow(1024, 4)).ToString("F0") + "TB";
            if (size < Math.Pow(1024, 6))
                return (size / Math.Pow(1024, 5)).ToString("F0") + "PB";
            
            return (size / Math.Pow(1024, 6)).ToString("F0") + "EB";
        }

        /// <summary>
        /// The pattern is a regular expression that may match anywhere in the input, so "a.c" also
        /// matches "abc"; use ^ and $ for a whole-string match and escape literal metacharacters.
        /// </summary>
        public static bool Match(this string input, string pattern)
        {
            return Regex.IsMatch(input, pattern);
        }
        
        public static string Replace(this string input, string pattern, string value)
        {
            return Regex.Replace(input, pattern, value);
        }
        
        /// <summary>
        /// Deletes every match of the regular expression. string.Remove takes an int position, so a
        /// call with a string argument binds to this method.
        /// </summary>
        public static string Remove(this string input, string pattern)
        {
            return Regex.Replace(input, pattern, "");
        }
        
        //object as string
        public static string ToStringNull(this object input)
        {
            // Gives the same result as ToSafeString(object).
            return input == null ? string.Empty : Convert.ToString(input);
        }
        
        public static void ReadOnly(this TextBox txtBox)
        {
            txtBox.ReadOnly = true;
            txtBox.BackColor = txtBox.BackColor;
            txtBox.ForeColor = txtBox.ForeColor;
        }
        
        /// <summary>
        /// Removes only one trailing occurrence, so "a.pdf.pdf" with ".pdf" gives "a.pdf"; when the
        /// value is not at the end, the source comes back unchanged.
        /// </summary>
        public static string TrimEnd(this string source, string value)
        {
            return !source.EndsWith(value) ? source : source.Remove(source.LastIndexOf(value, StringComparison.Ordinal));
        }
        
        //convert string date to application date format
        public static DateTime ToModifiedDate(this string input)
        {
            // Requires exactly eight characters laid out as yyyyMMdd and otherwise throws a plain
            // Exception; non-numeric parts become 0, which the DateTime constructor rejects.
            if (input.Length != 8) throw  new Exception("Invalid date string");
            var year = input.Substring(0, 4).ToInt32();
            var month = input.Substring(4, 2).ToInt32();
            var day = input.Substring(6, 2).ToInt32();
                
            return new DateTime(year, month, day);
        }
        
        /// <summary>
        /// Overload resolution picks this over ToSafeString(object) for string-typed arguments;
        /// null becomes an empty string and anything else comes back as is.
        /// </summary>
        public static string ToSafeString(this string input)
        {
            return input ?? string.Empty;
        }
        
        /// <summary>
        /// Goes further than ToInt32(object): when integer parsing fails or gives 0, the value is
        /// read as a double and truncated, so "12.7" or 12.7m gives 12 and "-3.9" gives -3. Text
        /// that is not numeric, or a value whose checked cast overflows int, is caught and leaves
        /// 0, and null is treated as 0.
        /// </summary>
        public static int ToInt32(this object input, bool force)
        {

            if (input == null) input = 0;
            if (int.TryParse(input.ToString(), out int convertedInput)) convertedInput = Convert.ToInt32(input);
            if (convertedInput != 0) return convertedInput;
            try
            {
                convertedInput = checked((int)Convert.ToDouble(input));
            }
            catch
            { }
            return convertedInput;
        
        }
        
        //dateTime as custom string format
        public static string CustomFormat(this object input)
        {
            // Convert.ToDateTime parses strings with the current culture and returns the minimum
            // date for null.
            return Convert.ToDateTime(input).ToString("yyyyMMdd");
        }

        //toYearMonthDay
        public static string ToYearMonthDay(this object input)
        {
            // Uses the same conversion and format as CustomFormat(object).
            return Convert.ToDateTime(input).ToString("yyyyMMdd");
        }
        
        public static void SetWindowTitle(this Form form, string windTitle)
        {
            // Appends the caller's title to a fixed application-name prefix.
            form.Text = $"LANVITOR ERP Mini - {windTitle}";
        }
        
        public static void EscapeToClose(this Form form)
        {
            // KeyPreview lets the form see key presses before the focused control does, so Escape
            // closes it from any field; each call subscribes OnFormKeyDown again.
            form.KeyPreview = true;
            form.KeyDown += OnFormKeyDown;
        }

        /// <summary>
        /// Shared handler for EscapeToClose: it closes whichever form raised the event and ignores
        /// other senders and keys.
        /// </summary>
        private static void OnFormKeyDown(object sender, KeyEventArgs e)
        {
            var currentForm = sender as Form;
            if (currentForm == null) return;
            if (e.KeyCode == Keys.Escape) currentForm.Close();
        }

        public static void MoveNext(this TextBox txtBox, TextBox txtBoxNext, bool ignorValue = false)
        {
            // The lambda captures the target box and the flag for each call, so one handler method
            // serves any pair of boxes; calling again on the same box adds another handler.
            txtBox.KeyDown += (sender, e) => OnTxtBoxKeyDown(sender, e, txtBoxNext, ignorValue);
        }

        private static void OnTxtBoxKeyDown(object sender, KeyEventArgs evt, TextBox txtBoxNext, bool ignorValue = false)
        {
            if (evt.KeyCode != Keys.Return) return;
            // Only Enter moves focus, and unless ignorValue is set, the current box must hold
            // non-blank text, so focus stays on a blank field.
            if (!ignorValue)
            {
                var currentTxtBox = sender as TextBox;
                if (currentTxtBox == null) return;
                if (currentTxtBox.Text.Trim().Length == 0) return;
            }

            txtBoxNext.Focus();
        }

        /// <summary>
        /// Lazily walks the control tree depth-first, yielding each child before its descendants;
        /// each level of depth nests one more iterator.
        /// </summary>
        public static IEnumerable<System.Windows.Forms.Control> AllChildControls(this System.Windows.Forms.Control control)
        {
            foreach (System.Windows.Forms.Control child in control.Controls)
            {
                yield return child;
                foreach (System.Windows.Forms.Control grandchild in child.AllChildControls())
                    yield return grandchild;
            }
        }
        
        /// <summary>
        /// Sets the same Visible value on every parameter in the collection.
        /// </summary>
        public static void Visible (this DevExpress.XtraReports.Parameters.ParameterCollection paramsCollection, bool visible)
        {
            foreach (var param in paramsCollection)
                param.Visible = visible;
        }
        
        /// <summary>
        /// Works on any non-generic IList, and null, non-list objects and empty lists give an empty
        /// table without columns. Columns come from the first element's runtime type, so every
        /// later element must expose those properties or GetValue throws; a non-empty result is
        /// named Table1.
        /// </summary>
        public static DataTable ToDataTable (this object dataSource)
        {
             if(!(dataSource is System.Collections.IList genList) || genList.Count == 0) return new DataTable();

            DataTable dataTable = new DataTable("Table1");

            PropertyInfo[] properties = genList[0].GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (var column in properties) { dataTable.Columns.Add(column.Name, column.PropertyType); }

            foreach (var item in genList)
            {
                dataTable.Rows.Add(properties.Select(property =>
                    property.GetValue(item, null)).ToArray());
            }
            return dataTable;
        }

        public static List<T> MakeList<T>(this T item)
        {
            var result = new List<T>();
            result.Add(item);
            return result;
        }
        
        public static void MakeCenter(this DevExpress.XtraEditors.PanelControl child, DevExpress.XtraEditors.PanelControl parent)
        {
            // Integer division centres the child in the parent, then the child is lifted 20
            // pixels, and Anchor None keeps its relative place when the parent resizes. For
            // example, an 800×600 parent and a 200×100 child give x = 300 and y = 250 − 20 = 230.
            var x = parent.Width / 2 - child.Size.Width / 2;
            var y = parent.Height / 2 - child.Size.Height / 2;
            child.Location = new Point(x, y - 20);
            child.Anchor = AnchorStyles.None;
        }
        
        public static void MakeCenterToForm(this DevExpress.XtraEditors.PanelControl child, DevExpress.XtraEditors.XtraForm parent)
        {
            // Centres the same way but from the form's width less 16 and height less 5, then lifts
            // by 15. An 800×600 form with a 200×100 panel gives x = 784 / 2 − 100 = 292 and y =
            // 595 / 2 − 50 − 15 = 232.
            var x = (parent.Width - 16) / 2 - child.Size.Width / 2;
            var y = (parent.Height - 5) / 2 - child.Size.Height / 2;
            child.Location = new Point(x, y - 15);
            child.Anchor = AnchorStyles.None;
        }

        public static void MakeCenter(this DevExpress.XtraEditors.PictureEdit child, DevExpress.XtraEditors.XtraForm parent)
        {
            // Uses the same arithmetic as the PanelControl overload, measured against a form.
            var x = parent.Width / 2 - child.Size.Width / 2;
            var y = parent.Height / 2 - child.Size.Height / 2;
            child.Location = new Point(x, y - 20);
            child.Anchor = AnchorStyles.None;
        }
        
        public static void MakeCenter(this DevExpress.XtraEditors.GroupControl child, DevExpress.XtraEditors.XtraForm parent)
        {
            var x = parent.Width / 2 - child.Size.Width / 2;
            var y = parent.Height / 2 - child.Size.Height / 2;
            child.Location = new Point(x, y - 20);
            child.Anchor = AnchorStyles.None;
        }
        
        public static string RemoveWhitespace(this string str)
        {
            // A null separator array splits on every whitespace character and empty pieces are
            // dropped, so joining with nothing removes all whitespace, turning " a b\tc " into
            // "abc".
            return string.Join("", str.Split(default(string[]), StringSplitOptions.RemoveEmptyEntries));
        }
        
        /// <summary>
        /// Gives the same Escape-to-close behaviour as EscapeToClose, but with the form captured in
        /// the lambda instead of read from sender.
        /// </summary>
        public static void EscapeKeyToClose(this DevExpress.XtraEditors.XtraForm form)
        {
            form.KeyPreview = true;
            form.KeyDown += (s, e) =>
            {
                if (e.KeyCode != Keys.Escape) return;
                form.Close();
            };
        }
        
        //get last number of string
        public static string GetLast(this string input, int length)
        {
            // Returns the last length characters, or the whole string when it is no longer than
            // that, so "0123456789" with 4 gives "6789".
            return length >= input.Length ? input : input.Substring(input.Length - length);
        }

        /// <summary>
        /// Counts the editor's characters after trimming whitespace.
        /// </summary>
        public static int TextLen(this DevExpress.XtraEditors.TextEdit textEdit)
        {
            return textEdit.Text.Trim().Length;
        }
        
        
    }
}
