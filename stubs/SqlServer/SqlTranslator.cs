// Stand-in for SQL Server's own dialect: the one place that rewrites the program's T-SQL into MariaDB SQL.
// The session's sql_mode='MSSQL' already takes [names] and || as written; this covers what that mode lacks.
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlClient
{
    internal static class SqlTranslator
    {
        private const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        private const char Open = '\u0001', Close = '\u0002'; // a string literal is masked as Open index Close

        public static string ProcedureName(string name) => Regex.Replace(name ?? string.Empty, @"^\s*\[?dbo\]?\.", string.Empty, I);

        public static string Translate(string sql)
        {
            if (string.IsNullOrWhiteSpace(sql)) return sql;
            var literals = new List<string>();
            string Lit(string text)
            {
                literals.Add(text);
                return Open + (literals.Count - 1).ToString() + Close;
            }
            string Text(string marker) => literals[int.Parse(marker.Trim().Trim(Open, Close))].Trim('\'');

            var s = Regex.Replace(sql, "'(?:[^']|'')*'", m => Lit(m.Value));
            s = Regex.Replace(s, @"\bdbo\.", string.Empty, I);
            // DECLARE @Seed ... DBCC CHECKIDENT('table', 'RESEED', @Seed) only spares ids: MariaDB's ALTER TABLE ... AUTO_INCREMENT
            // would commit the caller's open transaction, so it becomes a statement that does nothing.
            if (Regex.IsMatch(s, @"\bDBCC\s+CHECKIDENT\s*\(", I)) return "DO 0";

            s = Concatenation(s);
            s = Regex.Replace(s, @"\bIIF\s*\(", "IF(", I);
            s = Regex.Replace(s, @"\bISNULL\s*\(", "IFNULL(", I);
            s = Regex.Replace(s, @"\bGETDATE\s*\(\s*\)", "NOW()", I);
            // For a multi-row INSERT, MariaDB's LAST_INSERT_ID() gives the first new id, whereas
            // SQL Server's SCOPE_IDENTITY() gives the last one.
            s = Regex.Replace(s, @"\bSCOPE_IDENTITY\s*\(\s*\)", "LAST_INSERT_ID()", I);
            s = Regex.Replace(s, @"\bDELETE\s+(?!FROM\b)", "DELETE FROM ", I);
            // CONVERT(type, x[, 112]): style 112 is yyyyMMdd.
            s = Calls(s, "CONVERT", a => a.Count > 2 && a[2].Trim() == "112"
                ? "DATE_FORMAT(" + a[1] + ", " + Lit("'%Y%m%d'") + ")"
                : "CAST(" + a[1] + " AS " + a[0] + ")");
            // FORMAT(x, '000000') pads a number; FORMAT(date, 'MMM, yyyy') becomes DATE_FORMAT.
            s = Calls(s, "FORMAT", a =>
            {
                var pattern = Text(a[1]);
                // LPAD cuts a longer value down to the pattern's length and pads a negative number
                // in front of its sign, so 1234567 with '000000' gives 123456 and -5 gives 0000-5,
                // where SQL Server's FORMAT gives 1234567 and -000005.
                if (Regex.IsMatch(pattern, "^0+$")) return "LPAD(" + a[0] + ", " + pattern.Length + ", " + Lit("'0'") + ")";
                var mapped = Regex.Replace(pattern.Replace("%", "%%"), "yyyy|yy|MMMM|MMM|MM|M|dd|d|HH|hh|mm|ss|tt", m => DateParts[m.Value]);
                return "DATE_FORMAT(" + a[0] + ", " + Lit("'" + mapped + "'") + ")";
            });
            s = Top(s);
            s = Output(s);
            s = IfExists(s);
            return Regex.Replace(s, Open + @"(\d+)" + Close, m => literals[int.Parse(m.Groups[1].Value)]);
        }

        private static readonly Dictionary<string, string> DateParts = new Dictionary<string, string>
        {
            ["yyyy"] = "%Y", ["yy"] = "%y", ["MMMM"] = "%M", ["MMM"] = "%b", ["MM"] = "%m", ["M"] = "%c",
            ["dd"] = "%d", ["d"] = "%e", ["HH"] = "%H", ["hh"] = "%h", ["mm"] = "%i", ["ss"] = "%s", ["tt"] = "%p"
        };

        // a + b joins text when either side is a literal or a text-valued call; || joins text under sql_mode MSSQL.
        private static string Concatenation(string s)
        {
            var result = new StringBuilder(s.Length);
            for (var i = 0; i < s.Length; i++)
                result.Append(s[i] == '+' && (TextBefore(s, i) || TextAfter(s, i + 1)) ? "||" : s[i].ToString());
            return result.ToString();
        }

        private static bool TextBefore(string s, int i)
        {
            var j = i - 1;
            while (j >= 0 && char.IsWhiteSpace(s[j])) j--;
            if (j < 0) return false;
            // A + next to a literal always becomes text joining here, so '1' + 2 gives '12', where
            // SQL Server converts the text by type precedence and gives 3.
            if (s[j] == Close) return true;
            if (s[j] != ')') return false;
            var open = j;
            for (var depth = 0; open >= 0; open--)
            {
                if (s[open] == ')') depth++;
                else if (s[open] == '(' && --depth == 0) break;
            }
            if (open < 0) return false;
            var name = Regex.Match(s.Substring(0, open), @"(\w+)\s*$");
            return name.Success && TextCall(name.Groups[1].Value, s.Substring(open + 1, j - open - 1));
        }

        private static bool TextAfter(string s, int i)
        {
            var m = new Regex(@"\G\s*(?:(" + Open + @")|(\w+)\s*\()", I).Match(s, i);
            if (!m.Success) return false;
            if (m.Groups[1].Success) return true;
            var close = Matching(s, m.Index + m.Length - 1);
            return close > 0 && TextCall(m.Groups[2].Value, s.Substring(m.Index + m.Length, close - m.Index - m.Length));
        }

        private static bool TextCall(string name, string arguments)
        {
            switch (name.ToUpperInvariant())
            {
                case "FORMAT": return true;
                case "IIF": return arguments.IndexOf(Open) >= 0;
                case "CAST": return Regex.IsMatch(arguments, @"\bAS\s+N?(VAR)?CHAR\b", I);
                case "CONVERT": return Regex.IsMatch(arguments, @"^\s*N?(VAR)?CHAR\b", I);
                default: return false;
            }
        }

        private static int Matching(string s, int open)
        {
            for (int i = open, depth = 0; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')' && --depth == 0) return i;
            }
            return -1;
        }

        // Replaces each call NAME(args) by rewrite(args split at top-level commas).
        private static string Calls(string s, string name, Func<List<string>, string> rewrite)
        {
            var pattern = new Regex(@"\b" + name + @"\s*\(", I);
            for (var m = pattern.Match(s); m.Success; m = pattern.Match(s, m.Index + 1))
            {
                var close = Matching(s, m.Index + m.Length - 1);
                if (close < 0) break;
                var arguments = new List<string>();
                for (int i = m.Index + m.Length, start = i, depth = 0; i <= close; i++)
                {
                    if (s[i] == '(') depth++;
                    else if (s[i] == ')') depth--;
                    if ((s[i] == ',' && depth == 0) || i == close)
                    {
                        arguments.Add(s.Substring(start, i - start));
                        start = i + 1;
                    }
                }
                s = s.Substring(0, m.Index) + rewrite(arguments) + s.Substring(close + 1);
            }
            return s;
        }

        // SELECT TOP n ... -> SELECT ... LIMIT n
        private static string Top(string s)
        {
            // Only a TOP right after the statement's first SELECT is moved to LIMIT; a TOP in a
            // subquery or a later statement passes through as written, though SQL Server accepts
            // it there.
            var m = Regex.Match(s, @"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s*\(?\s*(\d+)\s*\)?\s*", I);
            return m.Success ? m.Groups[1].Value + s.Substring(m.Length).TrimEnd().TrimEnd(';') + " LIMIT " + m.Groups[2].Value : s;
        }

        // INSERT ... OUTPUT INSERTED.x VALUES ... -> INSERT ... VALUES ... RETURNING x; UPDATE ... OUTPUT @v WHERE ... -> UPDATE ...; SELECT @v when a row matched.
        private static string Output(string s)
        {
            var m = Regex.Match(s, @"\s+OUTPUT\s+(.+?)(?=\s+(?:VALUES|WHERE|SELECT|FROM|DEFAULT)\b|\s*;?\s*$)", I);
            if (!m.Success) return s;
            var columns = Regex.Replace(m.Groups[1].Value, @"\b(?:INSERTED|DELETED)\.", string.Empty, I);
            s = s.Remove(m.Index, m.Length).TrimEnd().TrimEnd(';');
            return Regex.IsMatch(s, @"^\s*UPDATE\b", I)
                ? s + "; SELECT " + columns + " FROM DUAL WHERE ROW_COUNT() > 0"
                : s + " RETURNING " + columns;
        }

        // IF [NOT] EXISTS (...) a ELSE b -> an anonymous block.
        private static string IfExists(string s)
        {
            var m = Regex.Match(s, @"^\s*IF\s+(?:NOT\s+)?EXISTS\s*\(", I);
            if (!m.Success) return s;
            var close = Matching(s, m.Index + m.Length - 1);
            var rest = s.Substring(close + 1);
            string then = rest, otherwise = null;
            foreach (Match e in Regex.Matches(rest, @"\bELSE\b", I))
            {
                var before = rest.Substring(0, e.Index);
                if (before.Split('(').Length != before.Split(')').Length) continue;
                then = before;
                otherwise = rest.Substring(e.Index + e.Length);
                break;
            }
            string Statement(string text) => text.Trim().TrimEnd(';') + "; ";
            return "BEGIN NOT ATOMIC " + s.Substring(0, close + 1).Trim() + " THEN " + Statement(then)
                   + (otherwise == null ? string.Empty : "ELSE " + Statement(otherwise)) + "END IF; END";
        }
    }
}
