// Stand-in for the Oracle client: rewrites the Oracle-only forms the program's SQL uses into
// PostgreSQL (with orafce) and finds its :NAME placeholders.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace Oracle.ManagedDataAccess.Client
{
    internal static class OracleSql
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        /// <summary>
        /// Returns the SQL for PostgreSQL with every placeholder renamed @p0, @p1 ... in order of
        /// appearance; names gets the Oracle name of each.
        /// </summary>
        public static string Rewrite(string sql, out List<string> names)
        {
            List<string> literals = new List<string>();
            // String literals and comments are set aside so that nothing inside them is rewritten.
            string masked = Regex.Replace(sql, @"'(?:[^']|'')*'|""[^""]*""|--[^\n]*|/\*.*?\*/", m =>
            {
                literals.Add(m.Value.StartsWith("--") || m.Value.StartsWith("/*") ? " " : m.Value);
                return "\u0001" + (literals.Count - 1) + "\u0001";
            }, Options);

            masked = Regex.Replace(masked, @"\b(\w+)\.(nextval|currval)\b", "$2('$1')", Options);
            masked = Regex.Replace(masked, @"\bsysdate\b(?!\s*\()", "sysdate()", Options);
            masked = Regex.Replace(masked, @"\)\s*where\s+rownum\s*(?:=|<=)\s*(\d+)", ") rownum_query LIMIT $1", Options);
            // Placeholders are numbered before the joins move conditions, so that positional binding
            // follows the order of the given SQL.
            List<string> found = new List<string>();
            masked = Regex.Replace(masked, @"(?<![:\w@]):([A-Za-z_][\w$#]*|\d+)(?!=)", m =>
            {
                found.Add(m.Groups[1].Value);
                return "@p" + (found.Count - 1);
            });
            names = found;
            masked = AliasSubqueries(masked);
            if (masked.Contains("(+)"))
            {
                masked = OuterJoins(masked);
            }

            return Regex.Replace(masked, "\u0001(\\d+)\u0001", m => literals[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>
        /// Turns "from a x, b y where x.id = y.id(+)" into "from a x left join b y on x.id = y.id":
        /// tables marked (+) are joined after the tables their conditions name.
        /// </summary>
        private static string OuterJoins(string sql)
        {
            int mark = sql.IndexOf("(+)", StringComparison.Ordinal);
            Match from = Regex.Matches(sql.Substring(0, mark), @"\bfrom\b", Options).Cast<Match>().Last();
            Match where = Regex.Match(sql.Substring(from.Index), @"\bwhere\b", Options);
            int whereStart = from.Index + where.Index;
            int whereEnd = whereStart + where.Length;
            Match tail = Regex.Match(sql.Substring(whereEnd), @"\b(order|group)\s+by\b", Options);
            int condEnd = tail.Success ? whereEnd + tail.Index : sql.Length;

            List<KeyValuePair<string, string>> tables = Split(sql.Substring(from.Index + from.Length, whereStart - from.Index - from.Length), ",")
                .Select(t => t.Trim()).Where(t => t.Length > 0)
                .Select(t => new KeyValuePair<string, string>(Regex.Match(t, @"(\w+)\s*$").Groups[1].Value.ToLowerInvariant(), t)).ToList();
            Dictionary<string, List<string>> joins = new Dictionary<string, List<string>>();
            List<string> filters = new List<string>();
            foreach (string cond in Split(sql.Substring(whereEnd, condEnd - whereEnd), "and"))
            {
                Match outer = Regex.Match(cond, @"(\w+)\.\w+\s*\(\+\)");
                if (outer.Success)
                {
                    string alias = outer.Groups[1].Value.ToLowerInvariant();
                    if (!joins.ContainsKey(alias))
                    {
                        joins[alias] = new List<string>();
                    }
                    joins[alias].Add(cond.Replace("(+)", "").Trim());
                }
                else
                {
                    filters.Add(cond.Trim());
                }
            }

            Func<string, IEnumerable<string>> others = alias => joins[alias]
                .SelectMany(c => Regex.Matches(c, @"(\w+)\.\w+").Cast<Match>().Select(m => m.Groups[1].Value.ToLowerInvariant()))
                .Where(a => a != alias && tables.Any(t => t.Key == a)).Distinct();
            List<string> placed = tables.Where(t => !joins.ContainsKey(t.Key)).Select(t => t.Key).ToList();
            // Tables joined only to constants stand first when no plain table is left.
            if (placed.Count == 0)
            {
                foreach (string alias in joins.Keys.ToList().Where(a => !others(a).Any()))
                {
                    placed.Add(alias);
                    filters.AddRange(joins[alias]);
                    joins.Remove(alias);
                }
            }

            StringBuilder text = new StringBuilder(" ");
            text.Append(string.Join(" cross join ", placed.Select(a => tables.First(t => t.Key == a).Value)));
            while (joins.Count > 0)
            {
                string next = joins.Keys.FirstOrDefault(a => others(a).All(placed.Contains)) ?? joins.Keys.First();
                text.Append(" left join ").Append(tables.First(t => t.Key == next).Value)
                    .Append(" on ").Append(string.Join(" and ", joins[next]));
                placed.Add(next);
                joins.Remove(next);
            }
            text.Append(filters.Count > 0 ? " where " + string.Join(" and ", filters) + " " : " ");

            return sql.Substring(0, from.Index + from.Length) + text + sql.Substring(condEnd);
        }

        /// <summary>PostgreSQL 15 wants an alias on every subquery in FROM; Oracle does not.</summary>
        private static string AliasSubqueries(string sql)
        {
            foreach (Match from in Regex.Matches(sql, @"\bfrom\s*\(", Options).Cast<Match>().Reverse())
            {
                int depth = 0, i = from.Index + from.Length - 1;
                for (; i < sql.Length; i++)
                {
                    if (sql[i] == '(') depth++;
                    else if (sql[i] == ')' && --depth == 0) break;
                }
                if (i < sql.Length && !Regex.IsMatch(sql.Substring(i + 1), @"^\s*(?!(where|order|group|union|minus|connect|start|having)\b)[A-Za-z_]", Options))
                {
                    sql = sql.Insert(i + 1, " subquery" + from.Index);
                }
            }
            return sql;
        }

        /// <summary>Splits on a separator that stands outside parentheses.</summary>
        private static List<string> Split(string text, string separator)
        {
            List<string> parts = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (depth == 0 && string.Compare(text, i, separator, 0, separator.Length, StringComparison.OrdinalIgnoreCase) == 0
                    && (separator == "," || ((i == 0 || !char.IsLetterOrDigit(text[i - 1])) && (i + separator.Length >= text.Length || !char.IsLetterOrDigit(text[i + separator.Length])))))
                {
                    parts.Add(text.Substring(start, i - start));
                    start = i + separator.Length;
                    i = start - 1;
                }
            }
            parts.Add(text.Substring(start));
            return parts;
        }
    }
}
