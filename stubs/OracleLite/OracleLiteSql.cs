// Stand-in for the Oracle database: turns the few Oracle SQL forms the project uses into SQLite text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace OracleLite
{
    /// <summary>
    /// Text rules, not a parser: string literals are set aside, then FROM DUAL, DELETE without FROM, XMLTYPE wrappers, sequences,
    /// SYSDATE (and SYSDATE +/- n), (+) outer joins, ROWNUM conditions and ALL_TAB_COLS are rewritten for SQLite.
    /// NVL, DECODE, TO_CHAR, TO_DATE, TO_NUMBER, TRUNC... stay as written: the connection defines them.
    /// </summary>
    public static class OracleLiteSql
    {
        /// <summary>
        /// Rewrites Oracle SQL text into SQLite text by regular expressions. Translate hides string
        /// literals behind numbered placeholders, applies each rewrite in a fixed order and then
        /// puts the literals back. The outer-join and ROWNUM rewrites find the select they belong
        /// to through the parenthesis depths from Depths and Group.
        /// </summary>
        private const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
        private static readonly Regex Literal = new Regex("'(?:[^']|'')*'");
        private static readonly Regex Placeholder = new Regex("\u0001(\\d+)\u0002");
        private static readonly Regex Dual = new Regex(@"\s+FROM\s+(?:SYS\.)?DUAL\b", I);
        private static readonly Regex DeleteTable = new Regex(@"^\s*DELETE\s+(?!FROM\b)", I);
        private static readonly Regex XmlType = new Regex(@"\b(?:SYS\.)?XMLTYPE\.(?:GETCLOBVAL|CREATEXML)\s*\(", I);
        private static readonly Regex SequenceRef = new Regex(@"\b(?:[A-Za-z_][\w$#]*\.)?([A-Za-z_][\w$#]*)\.(NEXTVAL|CURRVAL)\b", I);
        private static readonly Regex SysdateMath = new Regex(@"\bSYSDATE\b(?:\s*\(\s*\))?\s*([+-])\s*(\d+(?:\.\d+)?)(?:\s*/\s*(\d+(?:\.\d+)?))?", I);
        private static readonly Regex Sysdate = new Regex(@"\bSYSDATE\b(?!\s*\()", I);
        private static readonly Regex OuterMark = new Regex(@"\b([A-Za-z_][\w$#]*)\.[A-Za-z_][\w$#]*\s*\(\+\)", I);
        private static readonly Regex Rownum = new Regex(@"\bROWNUM\s*(<=|<|=)\s*(\d+)", I);
        private static readonly Regex Where = new Regex(@"\bWHERE\b", I);
        private static readonly Regex From = new Regex(@"\bFROM\b", I);
        private static readonly Regex WhereEnd = new Regex(@"\b(?:GROUP\s+BY|ORDER\s+BY|HAVING|UNION|INTERSECT|MINUS|CONNECT\s+BY|START\s+WITH)\b", I);
        private static readonly Regex AndWord = new Regex(@"\bAND\b", I);
        private static readonly Regex AllTabCols = new Regex(@"\b(?:SYS\.)?ALL_TAB_COLS\b", I);
        // The data dictionary's columns of every table and view, read from the SQLite schema.
        private const string SchemaColumns = "(SELECT upper(m.name) AS TABLE_NAME, upper(p.name) AS COLUMN_NAME,"
            + " CASE WHEN p.type = '' THEN 'VARCHAR2' WHEN instr(p.type, '(') > 0 THEN upper(substr(p.type, 1, instr(p.type, '(') - 1)) ELSE upper(p.type) END AS DATA_TYPE,"
            + " CAST(substr(p.type, instr(p.type, '(') + 1) AS INTEGER) AS DATA_LENGTH, p.cid + 1 AS INTERNAL_COLUMN_ID"
            + " FROM sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type IN ('table', 'view'))";

        /// <summary>Oracle text to SQLite text; sequences are left as written (no connection to count them).</summary>
        public static string Translate(string oracleSql) { return Translate(oracleSql, null); }

        /// <summary>As above; <paramref name="sequence"/>(name, isNextval) gives the literal for each NEXTVAL/CURRVAL.</summary>
        public static string Translate(string oracleSql, Func<string, bool, long> sequence)
        {
            if (string.IsNullOrEmpty(oracleSql)) return oracleSql;
            var literals = new List<string>();
            string s = Literal.Replace(oracleSql, m => { literals.Add(m.Value); return "\u0001" + (literals.Count - 1) + "\u0002"; });
            s = Dual.Replace(s, "");
            s = DeleteTable.Replace(s, "DELETE FROM ");
            s = XmlType.Replace(s, "(");
            if (sequence != null)
                s = SequenceRef.Replace(s, m => sequence(m.Groups[1].Value, m.Groups[2].Value.ToUpperInvariant() == "NEXTVAL").ToString(CultureInfo.InvariantCulture));
            s = SysdateMath.Replace(s, m =>
            {
                double days = double.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture);
                if (m.Groups[3].Success) days /= double.Parse(m.Groups[3].Value, CultureInfo.InvariantCulture);
                return "ORA_ADD_DAYS(SYSDATE(), " + (m.Groups[1].Value == "-" ? -days : days).ToString("R", CultureInfo.InvariantCulture) + ")";
            });
            s = Sysdate.Replace(s, "SYSDATE()");
            s = OuterJoins(s);
            s = Rownums(s);
            s = AllTabCols.Replace(s, SchemaColumns);
            return Placeholder.Replace(s, m => literals[int.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture)]);
        }

        // depth[i]: parenthesis level of character i; '(' and ')' themselves stand at the outer level.
        private static int[] Depths(string s)
        {
            var depth = new int[s.Length + 1];
            int d = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == ')') d--;
                depth[i] = d;
                if (s[i] == '(') d++;
            }
            depth[s.Length] = d;
            return depth;
        }

        // The select that position p belongs to: [start, end) inside its parentheses, or the whole statement.
        private static void Group(string s, int[] depth, int p, out int start, out int end)
        {
            int b = depth[p];
            start = 0;
            for (int i = p - 1; i >= 0; i--) if (s[i] == '(' && depth[i] == b - 1) { start = i + 1; break; }
            end = s.Length;
            for (int i = p; i < s.Length; i++) if (s[i] == ')' && depth[i] == b - 1) { end = i; break; }
        }

        private static List<Match> TopLevel(Regex rx, string s, int[] depth, int start, int end, int level)
        {
            return rx.Matches(s.Substring(0, end), start).Cast<Match>().Where(m => depth[m.Index] == level).ToList();
        }

        /// <summary>"WHERE ROWNUM &lt;= n" / "AND ROWNUM &lt; n" / "rownum=1": the condition goes, "LIMIT n" ends that select.</summary>
        private static string Rownums(string s)
        {
            for (Match m; (m = Rownum.Match(s)).Success;)
            {
                // Unlike Oracle, where ROWNUM = n with n above 1 finds no row, an = condition here
                // keeps the first n rows (ROWNUM = 2 gives LIMIT 2). The LIMIT also applies after
                // any ORDER BY, whereas Oracle numbers the rows before sorting them.
                int limit = int.Parse(m.Groups[2].Value, CultureInfo.InvariantCulture) - (m.Groups[1].Value == "<" ? 1 : 0);
                int[] depth = Depths(s);
                Group(s, depth, m.Index, out int start, out int end);
                int cutFrom = m.Index, cutTo = m.Index + m.Length;
                string before = s.Substring(start, m.Index - start);
                Match and = Regex.Match(before, @"\bAND\s*$", I), where = Regex.Match(before, @"\bWHERE\s*$", I);
                Match andAfter = Regex.Match(s.Substring(cutTo, end - cutTo), @"^\s*AND\b", I);
                string put = " ";
                if (and.Success) cutFrom = start + and.Index;
                else if (where.Success && andAfter.Success) cutTo += andAfter.Length;
                else if (where.Success) cutFrom = start + where.Index;
                else put = " 1=1 "; // another shape: keep the SQL valid, the limit still applies
                s = s.Substring(0, cutFrom) + put + s.Substring(cutTo);
                end += put.Length - (cutTo - cutFrom);
                while (end > start && (char.IsWhiteSpace(s[end - 1]) || s[end - 1] == ';')) end--;
                s = s.Substring(0, end) + " LIMIT " + Math.Max(limit, 0) + s.Substring(end);
            }
            return s;
        }

        /// <summary>"FROM a, b WHERE a.x = b.x(+) AND b.y(+) = 'v'" becomes "FROM a LEFT JOIN b ON a.x = b.x AND b.y = 'v'".</summary>
        private static string OuterJoins(string s)
        {
            for (Match m; (m = OuterMark.Match(s)).Success;)
            {
                string alias = m.Groups[1].Value;
                int[] depth = Depths(s);
                int level = depth[m.Index];
                Group(s, depth, m.Index, out int start, out int end);
                Match where = TopLevel(Where, s, depth, start, m.Index, level).LastOrDefault();
                Match from = where == null ? null : TopLevel(From, s, depth, start, where.Index, level).LastOrDefault();
                // With no WHERE and FROM found at this level, the (+) mark is just removed, so the
                // condition filters like an inner join, whereas Oracle keeps the outer join.
                if (from == null) { s = StripMarks(s, m.Index, m.Length); continue; }
                int bodyStart = where.Index + where.Length;
                Match stop = TopLevel(WhereEnd, s, depth, bodyStart, end, level).FirstOrDefault();
                int bodyEnd = stop?.Index ?? end;

                var kept = new List<string>();
                var on = new List<string>();
                var mark = new Regex(@"\b" + Regex.Escape(alias) + @"\.[A-Za-z_][\w$#]*\s*\(\+\)", I);
                foreach (string cond in SplitTop(s, depth, bodyStart, bodyEnd, level, AndWord))
                    (mark.IsMatch(cond) ? on : kept).Add(mark.IsMatch(cond) ? Regex.Replace(cond, @"\s*\(\+\)", "") : cond);

                List<string> items = SplitTop(s, depth, from.Index + from.Length, where.Index, level, new Regex(","));
                int joined = items.FindIndex(it => string.Equals(LastWord(it), alias, StringComparison.OrdinalIgnoreCase));
                // Here too, when the alias is not among the FROM items or there is only one item,
                // the marks are dropped and the join acts as an inner join, unlike Oracle.
                if (joined < 0 || items.Count < 2 || on.Count == 0) { s = StripMarks(s, m.Index, m.Length); continue; }
                string table = items[joined];
                items.RemoveAt(joined);

                var sb = new StringBuilder(s.Substring(0, from.Index + from.Length));
                sb.Append(' ').Append(string.Join(", ", items)).Append(" LEFT JOIN ").Append(table).Append(" ON ").Append(string.Join(" AND ", on));
                if (kept.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", kept));
                sb.Append(' ').Append(s.Substring(bodyEnd));
                s = sb.ToString();
            }
            return s;
        }

        private static string StripMarks(string s, int index, int length)
        {
            return s.Substring(0, index) + Regex.Replace(s.Substring(index, length), @"\s*\(\+\)", "") + s.Substring(index + length);
        }

        private static string LastWord(string fromItem)
        {
            Match w = Regex.Match(fromItem, @"([A-Za-z_][\w$#]*)\s*$");
            return w.Success ? w.Groups[1].Value : "";
        }

        // Pieces of s[start, end) between separators at the given level; an AND closing a BETWEEN does not split.
        private static List<string> SplitTop(string s, int[] depth, int start, int end, int level, Regex separator)
        {
            var parts = new List<string>();
            int from = start;
            foreach (Match sep in TopLevel(separator, s, depth, start, end, level))
            {
                string part = s.Substring(from, sep.Index - from);
                if (separator == AndWord && Regex.Matches(part, @"\bBETWEEN\b", I).Count > Regex.Matches(part, @"\bAND\b", I).Count) continue;
                parts.Add(part.Trim());
                from = sep.Index + sep.Length;
            }
            parts.Add(s.Substring(from, end - from).Trim());
            return parts.Where(p => p.Length > 0).ToList();
        }
    }
}
