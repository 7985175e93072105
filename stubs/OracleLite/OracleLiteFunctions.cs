// Stand-in for the Oracle database: Oracle's SQL functions defined on each SQLite connection (dates are ISO text).
using System;
using System.Data.SQLite;
using System.Globalization;
using System.Text;

namespace OracleLite
{
    /// <summary>NVL, NVL2, DECODE, TO_CHAR, TO_DATE, TO_NUMBER, TRUNC, ADD_MONTHS, SYSDATE(), ORA_ADD_DAYS, ENCRYPT_SFZH, SF_SST_GETICKH00_YKT and EXTRACTVALUE.</summary>
    public static class OracleLiteFunctions
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        private static readonly string[] DateTokens = { "HH24", "HH12", "YYYY", "MON", "YY", "MM", "DD", "HH", "MI", "SS", "FM" };
        private static readonly string[] ReadFormats =
        {
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm",
            "yyyy-MM-dd", "yyyy/MM/dd HH:mm:ss", "yyyy/MM/dd", "yyyyMMddHHmmss", "yyyyMMdd", "yyyy-M-d H:m:s", "yyyy-M-d"
        };

        private sealed class Fn : SQLiteFunction
        {
            private readonly Func<object[], object> body;
            public Fn(Func<object[], object> body) { this.body = body; }
            public override object Invoke(object[] args)
            {
                try { return body(args); }
                catch (Exception e) { return e; } // System.Data.SQLite reports a returned exception as the SQL error
            }
        }

        private static void Def(SQLiteConnection c, string name, int args, Func<object[], object> body)
        {
            c.BindFunction(new SQLiteFunctionAttribute(name, args, FunctionType.Scalar), new Fn(body));
        }

        /// <summary>Defines the functions on an open connection.</summary>
        public static void Bind(SQLiteConnection c)
        {
            Def(c, "SYSDATE", 0, a => DateTime.Now.ToString(DateFormat, Inv));
            Def(c, "ORA_ADD_DAYS", 2, a => AsDate(a[0])?.AddDays(ToDouble(a[1])).ToString(DateFormat, Inv));
            // On the last day of a month, Oracle's ADD_MONTHS moves to the last day of the target
            // month, so 30 April plus one gives 31 May; DateTime.AddMonths keeps the day number
            // and gives 30 May.
            Def(c, "ADD_MONTHS", 2, a => AsDate(a[0])?.AddMonths((int)ToDouble(a[1])).ToString(DateFormat, Inv));
            Def(c, "NVL", 2, a => IsNull(a[0]) ? a[1] : a[0]);
            Def(c, "NVL2", 3, a => IsNull(a[0]) ? a[2] : a[1]);
            Def(c, "DECODE", -1, Decode);
            Def(c, "TO_CHAR", -1, ToChar);
            Def(c, "TO_DATE", -1, a => IsNull(a[0]) ? null : ParseDate(Convert.ToString(a[0], Inv), a.Length > 1 ? Convert.ToString(a[1], Inv) : null)?.ToString(DateFormat, Inv));
            Def(c, "TO_NUMBER", -1, a => ToNumber(a[0]));
            Def(c, "TRUNC", -1, Trunc);
            Def(c, "EXTRACTVALUE", 2, a => IsNull(a[0]) ? null : Xml(Convert.ToString(a[0], Inv)).SelectSingleNode(Convert.ToString(a[1], Inv))?.InnerText);
            Def(c, "ENCRYPT_SFZH", 2, a => IsNull(a[0]) ? null : EncryptSfzh(Convert.ToString(a[0], Inv), Convert.ToString(a[1], Inv)));
            Def(c, "SF_SST_GETICKH00_YKT", 1, a => IckhOfInsuranceCard(c, a[0]));
        }

        /// <summary>
        /// The hospital database's function that keeps ID numbers encrypted: upper-case hex MD5 of "key:number".
        /// </summary>
        private static string EncryptSfzh(string number, string key)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(key + ":" + number))).Replace("-", "");
            }
        }

        /// <summary>EXTRACTVALUE(xml, xpath): the text of the node the path names (the translation drops XMLTYPE.CREATEXML).</summary>
        private static System.Xml.XmlDocument Xml(string text)
        {
            var doc = new System.Xml.XmlDocument();
            doc.LoadXml(text);
            return doc;
        }

        /// <summary>
        /// The hospital database's function that gives the in-hospital card (ICKH00) of an insurance card number: the
        /// valid card whose YBID00 it is, or NULL.
        /// </summary>
        private static object IckhOfInsuranceCard(SQLiteConnection c, object ybid00)
        {
            using (SQLiteCommand cmd = c.CreateCommand())
            {
                cmd.CommandText = "SELECT ICKH00 FROM IC_YHXX00 WHERE YBID00 = @ybid00 AND ZT0000 = '1'";
                cmd.Parameters.AddWithValue("@ybid00", ybid00);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Oracle's NULL: also the empty string.</summary>
        private static bool IsNull(object v) { return v == null || v is DBNull || (v is string s && s.Length == 0); }

        private static double ToDouble(object v) { return Convert.ToDouble(ToNumber(v) ?? 0L, Inv); }

        private static object ToNumber(object v)
        {
            if (IsNull(v)) return null;
            if (v is long || v is double) return v;
            string s = Convert.ToString(v, Inv).Trim();
            if (long.TryParse(s, NumberStyles.Integer, Inv, out long l)) return l;
            if (double.TryParse(s, NumberStyles.Float, Inv, out double d)) return d;
            throw new FormatException("ORA-01722: invalid number '" + s + "'");
        }

        private static bool IsNumeric(object v)
        {
            return v is long || v is double || (v is string s && double.TryParse(s.Trim(), NumberStyles.Float, Inv, out _));
        }

        /// <summary>DECODE(x, s1, r1, ..., [default]): NULL matches NULL; a numeric search compares as numbers.</summary>
        private static object Decode(object[] a)
        {
            for (int i = 1; i + 1 < a.Length; i += 2)
            {
                object x = a[0], search = a[i];
                bool same = IsNull(x) || IsNull(search) ? IsNull(x) && IsNull(search)
                    : (search is long || search is double) && IsNumeric(x) ? ToDouble(x) == ToDouble(search)
                    : string.Equals(Text(x), Text(search), StringComparison.Ordinal);
                if (same) return a[i + 1];
            }
            return a.Length > 1 && a.Length % 2 == 0 ? a[a.Length - 1] : null;
        }

        private static string Text(object v)
        {
            return v is double d ? d.ToString("R", Inv) : v is DateTime t ? t.ToString(DateFormat, Inv) : Convert.ToString(v, Inv);
        }

        private static DateTime? AsDate(object v)
        {
            if (v is DateTime t) return t;
            if (!(v is string s)) return null;
            return DateTime.TryParseExact(s.Trim(), ReadFormats, Inv, DateTimeStyles.None, out DateTime d) ? d : (DateTime?)null;
        }

        /// <summary>TO_CHAR(x[, fmt]): dates by Oracle date formats, numbers by '990.00' / 'FM999.99' forms.</summary>
        private static object ToChar(object[] a)
        {
            object v = a[0];
            if (IsNull(v)) return null;
            string fmt = a.Length > 1 && !IsNull(a[1]) ? Convert.ToString(a[1], Inv) : null;
            if (fmt == null) return Text(v);
            if (System.Text.RegularExpressions.Regex.IsMatch(fmt, @"^\s*(FM)?[90.,$]+\s*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase))
                return IsNumeric(v) ? FormatNumber(ToDouble(v), fmt) : Text(v);
            DateTime? d = AsDate(v);
            return d == null ? Text(v) : FormatDate(d.Value, fmt);
        }

        private static string FormatNumber(double x, string fmt)
        {
            string f = fmt.Trim();
            bool fm = f.StartsWith("FM", StringComparison.OrdinalIgnoreCase);
            if (fm) f = f.Substring(2);
            int dot = f.IndexOf('.');
            int decimals = dot < 0 ? 0 : f.Length - dot - 1;
            string intPart = dot < 0 ? f : f.Substring(0, dot);
            string pattern = (intPart.Contains(",") ? "#,##" : "") + (intPart.Contains("0") ? "0" : "#") + (decimals > 0 ? "." + new string(fm ? '#' : '0', decimals) : "");
            // A number with more integer digits than the format allows comes out whole here, where
            // Oracle fills the field with # signs.
            string r = x.ToString(pattern, Inv);
            if (r.Length == 0 || r == "-") r = r + "0";
            return fm ? r : r.PadLeft(f.Length + 1);
        }

        private static string TokenAt(string upper, int i)
        {
            foreach (string t in DateTokens) if (string.CompareOrdinal(upper, i, t, 0, t.Length) == 0) return t;
            return null;
        }

        private static string FormatDate(DateTime d, string fmt)
        {
            var sb = new StringBuilder();
            string up = fmt.ToUpperInvariant();
            for (int i = 0; i < fmt.Length;)
            {
                if (fmt[i] == '"') { int e = fmt.IndexOf('"', i + 1); if (e < 0) e = fmt.Length; sb.Append(fmt, i + 1, e - i - 1); i = e + 1; continue; }
                string t = TokenAt(up, i);
                if (t == null) { sb.Append(fmt[i++]); continue; }
                i += t.Length;
                // FM is skipped here without dropping leading zeros, so FMMM still gives 01.
                // Tokens outside DateTokens, such as DAY or AM, are copied as literal letters,
                // where Oracle writes the weekday name or the meridian.
                switch (t)
                {
                    case "YYYY": sb.Append(d.ToString("yyyy", Inv)); break;
                    case "YY": sb.Append(d.ToString("yy", Inv)); break;
                    case "MM": sb.Append(d.ToString("MM", Inv)); break;
                    case "MON": sb.Append(d.ToString("MMM", Inv).ToUpperInvariant()); break;
                    case "DD": sb.Append(d.ToString("dd", Inv)); break;
                    case "HH24": sb.Append(d.ToString("HH", Inv)); break;
                    case "HH": case "HH12": sb.Append(d.ToString("hh", Inv)); break;
                    case "MI": sb.Append(d.ToString("mm", Inv)); break;
                    case "SS": sb.Append(d.ToString("ss", Inv)); break;
                }
            }
            return sb.ToString();
        }

        /// <summary>TO_DATE(text, fmt): reads the fields the format names, lenient on separators and widths.</summary>
        private static DateTime? ParseDate(string text, string fmt)
        {
            text = text.Trim();
            if (string.IsNullOrEmpty(fmt)) return AsDate(text);
            // Fields the format leaves out default to year 1 and January here; Oracle uses the
            // current year and the current month.
            int y = 1, mo = 1, d = 1, h = 0, mi = 0, s = 0, p = 0;
            string up = fmt.ToUpperInvariant();
            for (int i = 0; i < up.Length;)
            {
                string t = TokenAt(up, i);
                if (t == null) { i++; while (p < text.Length && !char.IsLetterOrDigit(text[p])) p++; continue; }
                i += t.Length;
                if (t == "FM") continue;
                if (t == "MON")
                {
                    if (p + 3 > text.Length || !DateTime.TryParseExact(text.Substring(p, 3), "MMM", Inv, DateTimeStyles.None, out DateTime m)) return null;
                    mo = m.Month; p += 3; continue;
                }
                int width = t == "YYYY" ? 4 : 2, start = p, n = 0;
                while (p < text.Length && p - start < width && char.IsDigit(text[p])) n = n * 10 + (text[p++] - '0');
                if (p == start) { if (p >= text.Length) continue; return null; }
                switch (t)
                {
                    case "YYYY": y = n; break;
                    case "YY": y = 2000 + n; break;
                    case "MM": mo = n; break;
                    case "DD": d = n; break;
                    case "HH24": case "HH": case "HH12": h = n; break;
                    case "MI": mi = n; break;
                    case "SS": s = n; break;
                }
            }
            // Text that does not fit the format, or that names no real date, gives NULL here,
            // while Oracle's TO_DATE raises an error.
            try { return new DateTime(y, mo, d, h, mi, s); } catch (ArgumentException) { return null; }
        }

        /// <summary>TRUNC(number[, places]) toward zero, or TRUNC(date[, 'MM'|'YYYY'|'HH24'|'MI']) to the day by default.</summary>
        private static object Trunc(object[] a)
        {
            object v = a[0];
            if (IsNull(v)) return null;
            string unit = a.Length > 1 && !IsNull(a[1]) ? Convert.ToString(a[1], Inv).Trim().ToUpperInvariant() : "";
            if (IsNumeric(v) && (unit.Length == 0 || IsNumeric(unit)))
            {
                object n = ToNumber(v);
                int places = unit.Length == 0 ? 0 : (int)ToDouble(unit);
                if (n is long l && places >= 0) return l;
                double f = Math.Pow(10, places), r = Math.Truncate(ToDouble(n) * f) / f;
                return places <= 0 ? (object)(long)r : r;
            }
            DateTime? d = AsDate(v);
            if (d == null) return Text(v);
            DateTime x = d.Value;
            switch (unit)
            {
                case "YYYY": case "YEAR": case "YY": case "Y": x = new DateTime(x.Year, 1, 1); break;
                case "MM": case "MON": case "MONTH": x = new DateTime(x.Year, x.Month, 1); break;
                case "HH": case "HH24": x = x.Date.AddHours(x.Hour); break;
                case "MI": x = x.Date.AddHours(x.Hour).AddMinutes(x.Minute); break;
                default: x = x.Date; break;
            }
            return x.ToString(DateFormat, Inv);
        }
    }
}
