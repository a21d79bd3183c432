// Stand-in part: the SQL adaptation behind the System.Data.OleDb stand-in (and the vendor stand-in).
// The program writes SQL Server (T-SQL) and Access SQL; this turns one command text into PostgreSQL:
// [names], X.dbo. prefixes, N'..', top n, @@identity, convert/cast types, datepart units, #dates#,
// #temp tables, ORDER BY m.col after a UNION, True/False (iif(c, True, False) as the condition c), Date(), UPDATE t SET .. FROM t, statements of a
// batch written one after another without ';'. What a PostgreSQL function can do (getdate, isnull, iif, year,
// month, charindex, len, text +) is left to db/05_functions.sql. Identifiers are lowercased
// (the schema is created unquoted); placeholders @name and ? are bound by BindParameters.
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    /// <summary>
    /// Rewrites one command text in a fixed order of regex passes over a copy whose literals,
    /// quoted names and comments are masked, then puts them back. The System.Data.OleDb provider
    /// hands command text to the database unchanged, but here the text is changed before it runs.
    /// Separate runs first so later passes can see statement ends, and Top runs last, after the
    /// call and type rewrites.
    /// </summary>
    public static class SqlDialect
    {
        const char Mark = '\u0001';
        const RegexOptions CI = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;

        static readonly HashSet<string> Reserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "all","analyse","analyze","and","any","array","as","asc","asymmetric","authorization","binary","both","case","cast",
            "check","collate","collation","column","concurrently","constraint","create","cross","current_catalog","current_date",
            "current_role","current_schema","current_time","current_timestamp","current_user","default","deferrable","desc",
            "distinct","do","else","end","except","false","fetch","for","foreign","freeze","from","full","grant","group","having",
            "ilike","in","initially","inner","intersect","into","is","isnull","join","lateral","leading","left","like","limit",
            "localtime","localtimestamp","natural","not","notnull","null","offset","on","only","or","order","outer","overlaps",
            "placing","primary","references","returning","right","select","session_user","similar","some","symmetric","table",
            "tablesample","then","to","trailing","true","union","unique","user","using","variadic","verbose","when","where",
            "window","with" };

        /// <summary>T-SQL / Access command text to PostgreSQL (placeholders stay as written).</summary>
        public static string Translate(string sql)
        {
            if (string.IsNullOrEmpty(sql)) return sql;
            List<string> lits;
            string s = Separate(Mask(sql, out lits));

            s = Regex.Replace(s, @"(?<![\w" + Mark + @"])N(?=" + Mark + ")", "");
            s = Regex.Replace(s, @"\[([^\]]+)\]", m => Ident(m.Groups[1].Value));
            s = Regex.Replace(s, @"(?<![\w.])(?:[\w""]+\.)?dbo\.", "", CI);
            s = Regex.Replace(s, @"(?<![\w.])[\w]+\.\.", "");
            s = Regex.Replace(s, @"@@identity|scope_identity\s*\(\s*\)|ident_current\s*\([^)]*\)", "lastval()", CI);
            s = Regex.Replace(s, @"with\s*\(\s*nolock\s*\)|\(\s*nolock\s*\)", "", CI);
            s = Regex.Replace(s, @"\bdelete\s+\*\s+from\b", "delete from", CI);
            s = Regex.Replace(s, @"(\bupdate\s+([\w""]+)\s+set\s(?:(?!\bfrom\b)[^;])*?)\s+from\s+\2\s*(?=\bwhere\b|;|$)", "$1 ", CI);
            s = Regex.Replace(s, @"#(\d{1,4}[-/.]\d{1,2}[-/.]\d{1,4}(?:\s+\d{1,2}:\d{2}(?::\d{2})?)?)#", "'$1'");
            s = Regex.Replace(s, @"#(\d{8})#", "'$1'"); // #yyyyMMdd# as AttendDoc writes it
            s = Regex.Replace(s, @"\binsert\s+into\s+#", "insert into ", CI);
            s = Regex.Replace(s, @"\binsert\s+(?!into\b)(?=[\w\[""])", "insert into ", CI);
            s = Regex.Replace(s, @"(?<![\w.@""])now\b(?!\s*\()", "now()", CI);
            s = Regex.Replace(s, @"\bcreate\s+table\s+#", "create temp table ", CI);
            s = Regex.Replace(s, @"\binto\s+#", "into temp ", CI);
            s = Regex.Replace(s, @"#(?=[A-Za-z_])", "");
            s = RewriteCalls(s, "iif", IifCall);
            s = Regex.Replace(s, @"(?<![\w.@])(?<!\bis\s+(not\s+)?)(true|false)\b", m => m.Value.ToLowerInvariant() == "true" ? "1" : "0", CI);
            s = Regex.Replace(s, @"\b(datepart|datediff|dateadd|datename)\s*\(\s*(\w+)\s*,", "$1('$2',", CI);
            s = Regex.Replace(s, @"\bdate\s*\(\s*\)", "current_date", CI);
            s = Regex.Replace(s, @"(?<=\+\s*)char\s*\(\s*(\d+)\s*\)|char\s*\(\s*(\d+)\s*\)(?=\s*\+)", m => "chr(" + m.Groups[1].Value + m.Groups[2].Value + ")", CI);
            s = RewriteCalls(s, "convert", ConvertCall);
            s = RewriteCalls(s, "cast", CastCall);
            s = UnionOrder(s);
            s = Top(s);
            return Unmask(s, lits);
        }

        /// <summary>[zalvaNex].[dbo].[Proc_Name] to the PostgreSQL function name.</summary>
        public static string ProcName(string name)
        {
            string[] parts = name.Trim().Split('.');
            string last = parts[parts.Length - 1].Trim().Trim('[', ']', '"');
            return Ident(last);
        }

        /// <summary>A stored procedure called with named parameters: select * from proc(a := @p0, ...).</summary>
        public static string ProcCall(string name, IList<string> argNames)
        {
            StringBuilder sb = new StringBuilder("select * from " + ProcName(name) + "(");
            for (int i = 0; i < argNames.Count; i++)
            {
                if (i > 0) sb.Append(", ");
                sb.Append(Ident(argNames[i].TrimStart('@', '?', ':'))).Append(" := @p").Append(i);
            }
            return sb.Append(")").ToString();
        }

        /// <summary>
        /// Replaces the @name and ? placeholders of a translated text by @p0, @p1 ... and tells which
        /// given parameter each takes: by name when every name is given (SQL Server), else by position (OLE DB).
        /// </summary>
        public static string BindParameters(string sql, IList<string> names, out List<int> map)
        {
            List<int> taken = map = new List<int>();
            if (string.IsNullOrEmpty(sql)) return sql;
            List<string> lits;
            string s = Mask(sql, out lits);
            const string place = @"(?<![\w?])\?\w+\?|(?<![@\w])@(?!@)[\w]+|\?"; // ?NAME? as HistoryDoc writes it, @name, ?
            MatchCollection ms = Regex.Matches(s, place);
            List<string> found = new List<string>();
            foreach (Match m in ms) found.Add(m.Value);
            Func<string, int> index = n => {
                for (int i = 0; i < names.Count; i++)
                    if (string.Equals(names[i].Trim().Trim('@', '?', ':'), n.Trim('@', '?'), StringComparison.OrdinalIgnoreCase)) return i;
                return -1;
            };
            // Real OLE DB binds ? markers by position only and ignores names. Here placeholders
            // are matched by name when each one names a given parameter, and the same name used
            // twice takes a single @p slot.
            bool byName = found.TrueForAll(f => f != "?" && index(f) >= 0);
            // With no ? present and a count that differs from the given names, binding falls back
            // to names, so an unknown name raises the undeclared-variable error rather than a
            // shifted position.
            if (!byName && found.Count != names.Count && !found.Contains("?"))
                byName = true;
            int k = 0;
            Dictionary<int, int> slot = new Dictionary<int, int>();
            s = Regex.Replace(s, place, m => {
                int at = byName ? index(m.Value) : k;
                k++;
                if (at < 0) throw new InvalidOperationException("Must declare the scalar variable \"" + m.Value + "\".");
                if (at >= names.Count) throw new InvalidOperationException("No value given for one or more required parameters.");
                int p;
                if (!byName || !slot.TryGetValue(at, out p)) { p = taken.Count; taken.Add(at); if (byName) slot[at] = p; }
                return "@p" + p + (m.Index + m.Length < s.Length && char.IsLetterOrDigit(s[m.Index + m.Length]) ? " " : ""); // "?AND" as written in MemberDoc.FindBySearchEdu
            });
            return Unmask(s, lits);
        }

        /// <summary>The statements of a translated text, split at the ';' outside literals and parentheses.</summary>
        public static List<string> Statements(string sql)
        {
            List<string> lits, list = new List<string>();
            string s = Mask(sql, out lits);
            int d = 0, start = 0;
            for (int i = 0; i <= s.Length; i++)
            {
                if (i < s.Length && s[i] == '(') d++;
                else if (i < s.Length && s[i] == ')') d--;
                else if (i == s.Length || (s[i] == ';' && d == 0))
                {
                    string one = s.Substring(start, i - start);
                    if (one.Trim().Length > 0) list.Add(Unmask(one, lits));
                    start = i + 1;
                }
            }
            return list;
        }

        /// <summary>The spelling each word has in the original text, to give result columns their written case.</summary>
        public static Dictionary<string, string> Spellings(string sql)
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            if (sql == null) return d;
            foreach (Match m in Regex.Matches(sql, @"[A-Za-z_][\w]*"))
                if (!d.ContainsKey(m.Value.ToLowerInvariant())) d[m.Value.ToLowerInvariant()] = m.Value;
            return d;
        }

        static string Ident(string name)
        {
            string n = name.Trim().ToLowerInvariant();
            if (Reserved.Contains(n) || !Regex.IsMatch(n, @"^[\p{L}_][\p{L}\p{N}_$]*$")) return "\"" + n.Replace("\"", "\"\"") + "\"";
            return n;
        }

        // literals ('..'), quoted names ("..") and comments are taken out while rewriting
        static string Mask(string sql, out List<string> lits)
        {
            lits = new List<string>();
            StringBuilder sb = new StringBuilder();
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    int j = i + 1;
                    while (j < sql.Length) { if (sql[j] == c) { if (j + 1 < sql.Length && sql[j + 1] == c) j += 2; else break; } else j++; }
                    lits.Add(sql.Substring(i, Math.Min(j + 1, sql.Length) - i));
                    sb.Append(Mark).Append(lits.Count - 1).Append(Mark);
                    i = j + 1;
                }
                else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-')
                {
                    while (i < sql.Length && sql[i] != '\n') i++;
                    sb.Append(' ');
                }
                else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*')
                {
                    int j = sql.IndexOf("*/", i + 2);
                    i = j < 0 ? sql.Length : j + 2;
                    sb.Append(' ');
                }
                else { sb.Append(c); i++; }
            }
            return sb.ToString();
        }

        static string Unmask(string s, List<string> lits)
        {
            return Regex.Replace(s, Mark + @"(\d+)" + Mark, m => lits[int.Parse(m.Groups[1].Value)]);
        }

        static int Close(string s, int open)
        {
            int d = 0;
            for (int i = open; i < s.Length; i++)
            {
                if (s[i] == '(') d++;
                else if (s[i] == ')' && --d == 0) return i;
            }
            return -1;
        }

        static List<string> Args(string inner)
        {
            List<string> args = new List<string>();
            int d = 0, start = 0;
            for (int i = 0; i < inner.Length; i++)
            {
                if (inner[i] == '(') d++;
                else if (inner[i] == ')') d--;
                else if (inner[i] == ',' && d == 0) { args.Add(inner.Substring(start, i - start).Trim()); start = i + 1; }
            }
            args.Add(inner.Substring(start).Trim());
            return args;
        }

        static string RewriteCalls(string s, string fn, Func<string, string> rewrite)
        {
            Regex re = new Regex(@"(?<![\w.])" + fn + @"\s*\(", CI);
            int from = 0;
            Match m;
            while ((m = re.Match(s, from)).Success)
            {
                int open = m.Index + m.Length - 1, close = Close(s, open);
                if (close < 0) break;
                string inner = RewriteCalls(s.Substring(open + 1, close - open - 1), fn, rewrite);
                string rep = rewrite(inner);
                if (rep == null) { rep = s.Substring(m.Index, open + 1 - m.Index) + inner + ")"; }
                s = s.Substring(0, m.Index) + rep + s.Substring(close + 1);
                from = m.Index + rep.Length;
            }
            return s;
        }

        // A T-SQL batch may write its statements one after another ("... ORDER BY x SELECT @@ROWCOUNT"):
        // a ';' goes before each select/insert/update/delete at the top level that begins a new statement.
        static string Separate(string s)
        {
            StringBuilder sb = new StringBuilder();
            int depth = 0, last = 0;
            string kind = null, prev = null;
            bool hasSelect = false, hasValues = false;
            foreach (Match m in Regex.Matches(s, @"[\p{L}_][\w]*|[();,]"))
            {
                string t = m.Value.ToLowerInvariant();
                char before = m.Index > 0 ? s[m.Index - 1] : ' ';
                if (t == "(") { depth++; continue; }
                if (t == ")") { depth--; prev = t; continue; }
                if (depth > 0) continue;
                if (t == ";") { kind = prev = null; hasSelect = hasValues = false; continue; }
                if (kind != null && "[.@#".IndexOf(before) < 0 && (t == "select" || t == "insert" || t == "update" || t == "delete"))
                {
                    bool same = t == "select"
                        ? prev == "union" || prev == "all" || prev == "except" || prev == "intersect" || prev == "as"
                          || ((kind == "insert" || kind == "with") && !hasSelect && !hasValues)
                        : prev == "on" || prev == "for" || prev == "of" || prev == "after" || prev == ",";
                    if (!same)
                    {
                        sb.Append(s, last, m.Index - last).Append("; ");
                        last = m.Index;
                        kind = null; hasSelect = hasValues = false;
                    }
                }
                if (kind == null) kind = t;
                if (t == "select") hasSelect = true;
                if (t == "values") hasValues = true;
                prev = t;
            }
            return sb.Append(s, last, s.Length - last).ToString();
        }

        // the ORDER BY of a UNION names output columns: "order by m.MemberName" (as SQL Server takes it) -> "order by MemberName"
        static string UnionOrder(string s)
        {
            return Regex.Replace(s, @"\border\s+by\s+[^;()]*(?=;|$)", m => {
                string outer = s.Substring(s.LastIndexOf(';', m.Index) + 1, m.Index - s.LastIndexOf(';', m.Index) - 1), prev;
                do { prev = outer; outer = Regex.Replace(outer, @"\([^()]*\)", " "); } while (outer != prev);
                return Regex.IsMatch(outer, @"\bunion\b", CI) ? Regex.Replace(m.Value, @"(?<![\w.])[\w""]+\.(?=[\w""])", "") : m.Value;
            }, CI);
        }

        // iif(c, True, False) is the condition c itself (False when c is null), so it can stand beside OR/AND
        static string IifCall(string inner)
        {
            List<string> a = Args(inner);
            if (a.Count != 3) return null;
            string yes = a[1].ToLowerInvariant(), no = a[2].ToLowerInvariant();
            if (yes == "true" && no == "false") return "((" + a[0] + ") is true)";
            if (yes == "false" && no == "true") return "((" + a[0] + ") is not true)";
            return null;
        }

        static string ConvertCall(string inner)
        {
            List<string> a = Args(inner);
            if (a.Count < 2) return null;
            string type = SqlType(a[0]);
            if (a.Count > 2 && Regex.IsMatch(type, @"^(text|varchar)", CI))
            {
                string fmt = DateStyle(a[2]);
                if (fmt != null)
                {
                    string str = "to_char(cast(" + a[1] + " as timestamp), '" + fmt + "')";
                    Match n = Regex.Match(type, @"\((\d+)\)");
                    return n.Success ? "left(" + str + ", " + n.Groups[1].Value + ")" : str;
                }
            }
            return "cast(" + a[1] + " as " + type + ")";
        }

        static string CastCall(string inner)
        {
            Match m = Regex.Match(inner, @"^(.*)\bas\s+([\w\s(),]+)$", CI | RegexOptions.Singleline);
            if (!m.Success) return null;
            return "cast(" + m.Groups[1].Value.Trim() + " as " + SqlType(m.Groups[2].Value) + ")";
        }

        static string SqlType(string t)
        {
            Match m = Regex.Match(t.Trim(), @"^(\w+)\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+)\s*)?\))?$", CI);
            if (!m.Success) return t;
            string name = m.Groups[1].Value.ToLowerInvariant(), len = m.Groups[2].Value;
            switch (name)
            {
                case "datetime": case "smalldatetime": case "datetime2": return "timestamp";
                case "char": case "nchar": case "varchar": case "nvarchar":
                    return (len == "" || len.ToLowerInvariant() == "max") ? "text" : "varchar(" + len + ")";
                case "ntext": return "text";
                case "tinyint": return "smallint";
                case "bit": return "int";
                case "money": case "smallmoney": return "numeric(19,4)";
                case "float": return "float8";
                case "uniqueidentifier": return "uuid";
                default: return t.Trim();
            }
        }

        static string DateStyle(string style)
        {
            switch (style.Trim())
            {
                case "20": case "120": return "YYYY-MM-DD HH24:MI:SS";
                case "21": case "121": return "YYYY-MM-DD HH24:MI:SS.MS";
                case "23": return "YYYY-MM-DD";
                case "112": return "YYYYMMDD";
                case "102": return "YYYY.MM.DD";
                case "111": return "YYYY/MM/DD";
                case "101": return "MM/DD/YYYY";
                case "103": return "DD/MM/YYYY";
                case "8": case "108": return "HH24:MI:SS";
                case "126": return "YYYY-MM-DD\"T\"HH24:MI:SS";
                default: return null;
            }
        }

        // select [distinct] top n ... -> select [distinct] ... limit n (a union member gets parentheses)
        static string Top(string s)
        {
            Regex re = new Regex(@"\bselect\s+(distinct\s+)?top\s*\(?\s*(\d+)\s*\)?\s*(percent\b)?", CI);
            Regex stop = new Regex(@"\G(union|except|intersect)\b", CI);
            int from = 0;
            Match m;
            while ((m = re.Match(s, from)).Success)
            {
                int d = 0, e = m.Index + m.Length;
                bool setOp = false;
                for (; e < s.Length; e++)
                {
                    char c = s[e];
                    if (c == '(') d++;
                    else if (c == ')') { if (d == 0) break; d--; }
                    else if (d == 0 && c == ';') break;
                    else if (d == 0 && (e == 0 || !char.IsLetterOrDigit(s[e - 1])) && stop.IsMatch(s, e)) { setOp = true; break; }
                }
                string before = s.Substring(0, m.Index);
                setOp = setOp || Regex.IsMatch(before, @"\b(union|all|except|intersect)\s*$", CI);
                string body = "select " + m.Groups[1].Value + s.Substring(m.Index + m.Length, e - m.Index - m.Length).TrimEnd();
                if (m.Groups[3].Success == false) body += " limit " + m.Groups[2].Value;
                if (setOp) body = "(" + body + ")";
                s = before + body + " " + s.Substring(e);
                from = m.Index + 1;
            }
            return s;
        }
    }
}
