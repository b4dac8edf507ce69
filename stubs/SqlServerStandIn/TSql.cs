// Stand-in for SQL Server: runs the T-SQL that the parts send on SQLite. A batch is split into statements;
// DECLARE/SET/SELECT @v=/IF/BEGIN/END/ELSE/EXEC are done here, each other statement is rewritten for SQLite
// ([names], N'', TOP n, '+' on strings, DELETE t WHERE, isnull, substring, getdate()-date, convert, CREATE TABLE
// types) and its rows come back as one result set each. getdate, newid, len, year/month/day and convert are SQLite
// functions written below; the stored procedures that the parts call are written in C# in Procedure.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal sealed class TSql
    {
        static readonly Regex Token = new Regex(
            @"\s+|--[^\n]*|/\*.*?\*/|N?'(?:[^']|'')*'|\[[^\]]*\]|""[^""]*""|\d+(?=(?i:WHERE)\b)|[\w@#$.]+|<>|<=|>=|!=|.", RegexOptions.Singleline);
        /// <summary>
        /// Only these words begin a statement. T-SQL words such as WHILE, RETURN, PRINT or TRUNCATE
        /// are not known here and run on as part of the statement before them.
        /// </summary>
        static readonly string[] Starts = { "SELECT", "INSERT", "UPDATE", "DELETE", "DECLARE", "SET", "IF", "ELSE", "BEGIN", "END", "EXEC", "EXECUTE", "CREATE" };

        internal static void Register()
        {
            foreach (Type t in typeof(TSql).GetNestedTypes(System.Reflection.BindingFlags.Public)) SqliteFunction.RegisterFunction(t);
        }

        readonly SqliteConnection db;
        readonly Dictionary<string, object> vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public readonly List<DbParameter> Args;
        public readonly DataSet Sets = new DataSet();
        public int Affected;

        public TSql(SqliteConnection db, List<DbParameter> args)
        {
            this.db = db;
            Args = args ?? new List<DbParameter>();
            foreach (DbParameter p in Args) vars[Name(p.ParameterName)] = p.Value;
        }

        static string Name(string n) { return n.StartsWith("@") ? n : "@" + n; }
        static bool Ws(string t) { return char.IsWhiteSpace(t[0]) || t.StartsWith("--") || t.StartsWith("/*"); }
        static bool Is(string t, string word) { return string.Equals(t, word, StringComparison.OrdinalIgnoreCase); }
        static bool Str(string t) { return t[0] == '\'' || t.StartsWith("N'"); }

        /// <summary>Runs a batch: the statements one after another, with IF/ELSE and BEGIN/END blocks.</summary>
        public void Run(string sql)
        {
            // GO lines are simply removed, so the whole script runs as one batch and its variables
            // stay visible across them. sqlcmd and Management Studio send each GO-separated batch
            // on its own.
            List<List<string>> s = Split(Regex.Replace(sql, @"^\s*GO\s*$", "", RegexOptions.Multiline | RegexOptions.IgnoreCase));
            for (int i = 0; i < s.Count; ) i = Step(s, i, true);
        }

        static List<List<string>> Split(string sql)
        {
            var all = new List<List<string>>();
            List<string> cur = null;
            int depth = 0, cases = 0;
            string prev = "";
            bool force = true;
            foreach (Match m in Token.Matches(sql))
            {
                string t = m.Value;
                if (Ws(t)) { if (cur != null) cur.Add(" "); continue; }
                string u = t.ToUpperInvariant(), first = cur == null ? "" : cur[0].ToUpperInvariant();
                bool caseEnd = u == "END" && cases > 0;
                if (u == "CASE") cases++;
                if (caseEnd) cases--;
                bool start = force || (depth == 0 && cases == 0 && !caseEnd && Starts.Contains(u));
                if (start && !force && u == "SELECT" && (prev == "UNION" || prev == "ALL" || first == "CREATE"
                    || first == "INSERT" && !cur.Any(x => Is(x, "VALUES")))) start = false;
                if (start && !force && u == "SET" && first == "UPDATE" && !cur.Any(x => Is(x, "SET"))) start = false;
                if (t == ";" && depth == 0) { force = true; continue; }
                if (t == "(") depth++;
                if (t == ")") depth--;
                if (start) all.Add(cur = new List<string>());
                cur.Add(t);
                // "=4WHERE": SQL Server ends the number before the keyword; a space keeps them apart here.
                if (char.IsDigit(t[0]) && m.Index + t.Length < sql.Length && char.IsLetter(sql[m.Index + t.Length])) cur.Add(" ");
                force = u == "BEGIN" || u == "END" && !caseEnd || u == "ELSE" && cases == 0;
                prev = u;
            }
            return all;
        }

        int Step(List<List<string>> s, int i, bool run)
        {
            List<string> st = s[i];
            string k = st[0].ToUpperInvariant();
            if (k == "BEGIN")
            {
                for (i++; i < s.Count && !Is(s[i][0], "END"); ) i = Step(s, i, run);
                return i + 1;
            }
            if (k == "IF")
            {
                bool c = run && Convert.ToInt32(Scalar("CASE WHEN " + Join(st, 1) + " THEN 1 ELSE 0 END")) == 1;
                i = Step(s, i + 1, run && c);
                if (i < s.Count && Is(s[i][0], "ELSE")) i = Step(s, i + 1, run && !c);
                return i;
            }
            if (run) Do(st);
            return i + 1;
        }

        static string Join(List<string> t, int from) { return string.Concat(t.Skip(from)); }

        void Do(List<string> st)
        {
            string k = st[0].ToUpperInvariant();
            List<string> t = st.Where(x => x != " ").ToList();
            if (k == "DECLARE")
            {
                foreach (string part in Regex.Split(Join(st, 1), @",(?![^(]*\))"))
                {
                    Match m = Regex.Match(part, @"^\s*(@\w+)[^=]*(?:=(.*))?$", RegexOptions.Singleline);
                    // The declared type is dropped, so the variable keeps whatever SQLite gives,
                    // without the conversion SQL Server makes. DECLARE @t TABLE gives only a NULL
                    // variable, not a table.
                    vars[m.Groups[1].Value] = m.Groups[2].Success ? Scalar(m.Groups[2].Value) : DBNull.Value;
                }
            }
            else if (k == "SET")
            {
                // Only SET @var = expr is done. Session options such as SET NOCOUNT ON are passed
                // over silently, unlike SQL Server, which applies them.
                if (t.Count > 2 && t[1].StartsWith("@") && t[2] == "=") vars[t[1]] = Scalar(Join(st, st.IndexOf("=") + 1));
            }
            else if (k == "EXEC" || k == "EXECUTE")
            {
                var args = new List<DbParameter>();
                foreach (string a in t.Skip(2).Where(x => x != ","))
                {
                    int q = a.IndexOf('\'') + 1;
                    object v = a.StartsWith("@") ? vars[a] : Str(a) ? a.Substring(q, a.Length - q - 1).Replace("''", "'")
                        : a.Contains(".") ? (object)decimal.Parse(a, CultureInfo.InvariantCulture) : long.Parse(a);
                    args.Add(new SqlStandInParameter("@p" + args.Count, v));
                }
                Procedure(t[1].Trim('[', ']'), args);
            }
            else
            {
                List<string> into = k == "SELECT" ? Assignments(st) : null;
                using (SqliteCommand c = Command(Translate(st)))
                using (SqliteDataReader r = Reader(c))
                {
                    if (r.FieldCount > 0)
                    {
                        DataTable d = Load(r);
                        if (into == null || into.Count == 0) Sets.Tables.Add(d);
                        else if (d.Rows.Count > 0)
                            for (int i = 0; i < into.Count; i++) vars[into[i]] = d.Rows[d.Rows.Count - 1][i];
                    }
                    r.Close();
                    if (k != "SELECT" && r.RecordsAffected > 0) Affected += r.RecordsAffected;
                }
            }
        }

        static SqliteDataReader Reader(SqliteCommand c)
        {
            // Errors come out as SqliteException with the statement appended, not as the
            // SqlException that SqlClient throws, so handlers for SqlException miss them.
            try { return c.ExecuteReader(); }
            catch (SqliteException e) { throw new SqliteException(e.Message + "\n" + c.CommandText); }
        }

        /// <summary>SELECT @a=x, @b=y ...: takes the "@a=" off each item and gives back the variables, in order.</summary>
        static List<string> Assignments(List<string> st)
        {
            var into = new List<string>();
            int depth = 0;
            bool item = true;
            for (int i = 1; i < st.Count; i++)
            {
                string t = st[i];
                if (t == " " || t == "") continue;
                if (t == "(") depth++;
                else if (t == ")") depth--;
                else if (depth == 0 && (Is(t, "FROM") || Is(t, "WHERE"))) break;
                int j = Next(st, i);
                if (depth == 0 && item && t.StartsWith("@") && j < st.Count && st[j] == "=") { into.Add(t); st[i] = st[j] = ""; }
                item = depth == 0 && (t == "," || Is(t, "DISTINCT") || Is(t, "TOP") || Is(Prev(st, i), "TOP"));
            }
            return into;
        }

        static string Prev(List<string> st, int i)
        {
            for (i--; i >= 0; i--) if (st[i] != " " && st[i] != "") return st[i];
            return "";
        }

        /// <summary>The ")" that closes the level of token i (or the end).</summary>
        static int Close(List<string> t, int i)
        {
            for (int depth = 1; ++i < t.Count; )
                if (t[i] == "(") depth++;
                else if (t[i] == ")" && --depth == 0) break;
            return i;
        }

        static int Next(List<string> st, int i)
        {
            for (i++; i < st.Count; i++) if (st[i] != " " && st[i] != "") return i;
            return st.Count;
        }

        /// <summary>Rewrites one T-SQL statement for SQLite.</summary>
        static string Translate(List<string> src)
        {
            var t = new List<string>(src);
            bool create = Is(t[0], "CREATE");
            for (int i = 0; i < t.Count; i++)
            {
                string w = t[i], u = w.ToUpperInvariant();
                if (w == "") continue;
                int n = Next(t, i);
                string next = n < t.Count ? t[n] : "";
                if (w[0] == '[') t[i] = "\"" + w.Substring(1, w.Length - 2) + "\"";
                else if (w.StartsWith("N'")) t[i] = w.Substring(1);
                else if (w == "+" && (Str(Prev(t, i)) || next.Length > 0 && Str(next))) t[i] = "||";
                else if (u == "ISNULL" && next == "(") t[i] = "ifnull";
                else if (u == "SUBSTRING" && next == "(")
                {
                    // substring(x,2,2)<>43 compares numbers in SQL Server; here the number is quoted to compare text.
                    t[i] = "substr";
                    int op = Next(t, Close(t, n)), num = Next(t, op);
                    if (num < t.Count && Regex.IsMatch(t[op], "^(=|<>|!=)$") && Regex.IsMatch(t[num], @"^\d+$")) t[num] = "'" + t[num] + "'";
                }
                else if (i == 0 && u == "DELETE" && !Is(next, "FROM")) t[i] = "DELETE FROM";
                else if (u == "TOP" && (Is(Prev(t, i), "SELECT") || Is(Prev(t, i), "DISTINCT")))
                {
                    // TOP n -> LIMIT n at the end of this SELECT (before the ")" that closes it, or at the end).
                    string count = t[n];
                    t[i] = t[n] = "";
                    t.Insert(Close(t, i), " LIMIT " + count + " ");
                }
                else if (u == "GETDATE" && next == "(")
                {
                    // getdate()-date: a number of days, as in SQL Server.
                    int close = Next(t, n), minus = Next(t, close), x = Next(t, minus);
                    if (minus < t.Count && t[minus] == "-" && x < t.Count && char.IsLetter(t[x][0]))
                    {
                        t[i] = "(julianday(getdate())-julianday(" + t[x] + "))";
                        t[n] = t[close] = t[minus] = t[x] = "";
                    }
                }
                else if (u == "CONVERT" && next == "(")
                {
                    // convert(varchar(36), x) -> convert('varchar(36)', x): the type goes to the function as text.
                    int first = Next(t, n), j = first, depth = 0;
                    var type = new List<string>();
                    for (; j < t.Count && !(depth == 0 && t[j] == ","); j++)
                    {
                        if (t[j] == "(") depth++;
                        if (t[j] == ")") depth--;
                        type.Add(t[j]);
                        t[j] = "";
                    }
                    t[first] = "'" + string.Concat(type) + "'";
                }
                else if (create && u == "IDENTITY")
                {
                    // int identity(1,1) [primary key] -> integer primary key autoincrement
                    int k = Prev(t, i) == "" ? i : t.LastIndexOf(Prev(t, i), i);
                    t[k] = "integer primary key autoincrement";
                    t[i] = "";
                    for (int j = n; next == "(" && j < t.Count; j++)
                    {
                        bool end = t[j] == ")";
                        t[j] = "";
                        if (end) break;
                    }
                    for (int j = i; j < t.Count && t[j] != "," && t[j] != ")"; j++)
                        if (Is(t[j], "PRIMARY") || Is(t[j], "KEY") || Is(t[j], "CLUSTERED")) t[j] = "";
                }
                else if (create && Regex.IsMatch(u, "^(N?(VAR)?CHAR|N?TEXT|UNIQUEIDENTIFIER)$") && Prev(t, i) != "(" && Prev(t, i) != ",")
                {
                    int j = i;
                    if (next == "(") { j = Next(t, Next(t, n)); if (Is(t[Next(t, n)], "MAX")) t[n] = t[Next(t, n)] = t[j] = ""; }
                    // NOCASE folds only ASCII letters and does not ignore trailing blanks as SQL
                    // Server's comparisons do. The declared length is not enforced either, so
                    // longer text is stored whole.
                    t[j] += u == "UNIQUEIDENTIFIER" ? " COLLATE GUID" : " COLLATE NOCASE";
                }
                else if (create && (u == "CLUSTERED" || u == "NONCLUSTERED")) t[i] = "";
                else if (create && u == "DEFAULT" && next != "" && char.IsLetter(next[0]) && Next(t, n) < t.Count && t[Next(t, n)] == "(")
                {
                    // DEFAULT getdate() -> DEFAULT (getdate())
                    t[Close(t, Next(t, n))] += ")";
                    t[n] = "(" + t[n];
                }
            }
            return string.Concat(t);
        }

        SqliteCommand Command(string sql)
        {
            SqliteCommand c = db.CreateCommand();
            c.CommandText = sql;
            foreach (string p in Token.Matches(sql).Cast<Match>().Select(m => m.Value).Where(x => x[0] == '@').Distinct())
            {
                object v;
                if (!vars.TryGetValue(p, out v)) throw new SqliteException("Must declare the scalar variable \"" + p + "\".");
                c.Parameters.Add(new SqliteParameter(p, v ?? DBNull.Value));
            }
            return c;
        }

        object Scalar(string expr)
        {
            using (SqliteCommand c = Command("SELECT " + Translate(Token.Matches(expr).Cast<Match>().Select(m => Ws(m.Value) ? " " : m.Value).ToList())))
            using (SqliteDataReader r = Reader(c))
            {
                DataTable d = Load(r);
                return d.Rows.Count > 0 ? d.Rows[0][0] : DBNull.Value;
            }
        }

        /// <summary>The rows of a reader, typed as SQL Server gives them (int for counts and identities).</summary>
        static DataTable Load(SqliteDataReader r)
        {
            var d = new DataTable();
            bool more = r.Read();
            for (int i = 0; i < r.FieldCount; i++)
            {
                Type type = r.GetFieldType(i) ?? typeof(object);
                string decl = r.GetDataTypeName(i) ?? "";
                if (type == typeof(long) && (decl == "" || Is(decl, "INTEGER"))) type = typeof(int);
                string name = r.GetName(i), unique = name;
                for (int k = 1; d.Columns.Contains(unique); k++) unique = name + k;
                d.Columns.Add(unique, type);
            }
            for (; more; more = r.Read())
            {
                var row = d.NewRow();
                for (int i = 0; i < r.FieldCount; i++) row[i] = Value(r, i, d.Columns[i].DataType);
                d.Rows.Add(row);
            }
            return d;
        }

        static object Value(SqliteDataReader r, int i, Type type)
        {
            if (r.IsDBNull(i)) return DBNull.Value;
            try
            {
                object v = r.GetValue(i);
                return type == typeof(int) && v is long ? Convert.ToInt32(v) : type == typeof(string) ? Convert.ToString(v, CultureInfo.InvariantCulture) : v;
            }
            catch (FormatException)
            {
                // A date written as text in another form than SQLite's own.
                string s = r.GetString(i);
                return type == typeof(DateTime) ? (object)DateTime.Parse(s, CultureInfo.InvariantCulture) : s;
            }
        }

        /// <summary>The stored procedures that the parts call, by name; output parameters are set in place.</summary>
        public void Procedure(string name, List<DbParameter> p)
        {
            switch (name.ToLowerInvariant())
            {
                case "getpkvalue":
                    // (@TableName, @FieldName, @PKValue OUTPUT): the next key of a table whose key is not an identity.
                    Arg(p, "@PKValue", 2).Value = Convert.ToInt32(Scalar("isnull(max(" + Quote(Arg(p, "@FieldName", 1).Value) + "),0)+1 FROM " + Quote(Arg(p, "@TableName", 0).Value)));
                    break;
                case "insertpersonsecretkey":
                    // (@ST_ID): the new user's row of tbPersonSecretKey with an RSA key pair of its own.
                    using (var rsa = new RSACryptoServiceProvider(1024))
                    {
                        vars["@ST_ID"] = Arg(p, "@ST_ID", 0).Value;
                        vars["@SecretKey"] = rsa.ToXmlString(true);
                        using (SqliteCommand c = Command("INSERT INTO tbPersonSecretKey(ST_ID, SecretKey) VALUES(@ST_ID, @SecretKey)"))
                            Affected += c.ExecuteNonQuery();
                    }
                    break;
                default:
                    throw new SqliteException("Could not find stored procedure '" + name + "'.");
            }
        }

        static DbParameter Arg(List<DbParameter> p, string name, int i)
        {
            return p.FirstOrDefault(x => Is(Name(x.ParameterName), name)) ?? p.Where(x => x.Direction != ParameterDirection.ReturnValue).ElementAt(i);
        }

        static string Quote(object name) { return "\"" + Convert.ToString(name).Replace("\"", "\"\"") + "\""; }

        [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        public sealed class GetDate : SqliteFunction
        {
            /// <summary>
            /// Gives text in local time with milliseconds, not a datetime value as SQL Server's
            /// getdate does, so comparisons with stored dates are text comparisons.
            /// </summary>
            public override object Invoke(object[] a) { return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture); }
        }

        [SqliteFunction(Name = "newid", Arguments = 0, FuncType = FunctionType.Scalar)]
        public sealed class NewId : SqliteFunction
        {
            public override object Invoke(object[] a) { return Guid.NewGuid().ToString().ToUpperInvariant(); }
        }

        /// <summary>len(x): the length without trailing blanks.</summary>
        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Len : SqliteFunction
        {
            public override object Invoke(object[] a) { return a[0] is DBNull || a[0] == null ? (object)DBNull.Value : Convert.ToString(a[0], CultureInfo.InvariantCulture).TrimEnd(' ').Length; }
        }

        static object DatePart(object v, Func<DateTime, int> part)
        {
            DateTime d;
            // Anything but parsable text gives NULL, where SQL Server's year, month and day raise
            // a conversion error on an unreadable string.
            return v is string && DateTime.TryParse((string)v, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? (object)part(d) : DBNull.Value;
        }

        [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Year : SqliteFunction { public override object Invoke(object[] a) { return DatePart(a[0], d => d.Year); } }

        [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Month : SqliteFunction { public override object Invoke(object[] a) { return DatePart(a[0], d => d.Month); } }

        [SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)]
        public sealed class Day : SqliteFunction { public override object Invoke(object[] a) { return DatePart(a[0], d => d.Day); } }

        /// <summary>uniqueidentifier columns compare as GUIDs: without case, with or without braces.</summary>
        [SqliteFunction(Name = "GUID", FuncType = FunctionType.Collation)]
        public sealed class GuidOrder : SqliteFunction
        {
            public override int Compare(string a, string b) { return string.Compare(a.Trim('{', '}'), b.Trim('{', '}'), StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>convert('type', x [, style]): to text (cut to its length) or to an integer; other types keep x.</summary>
        [SqliteFunction(Name = "convert", Arguments = -1, FuncType = FunctionType.Scalar)]
        public sealed class ConvertTo : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                string type = ((string)a[0]).ToLowerInvariant();
                object v = a[1];
                if (v is DBNull || v == null) return DBNull.Value;
                // The style argument is never read, though SQL Server uses it to choose a date
                // format. Target types other than character and integer types, such as datetime or
                // decimal, give x back unchanged.
                Match m = Regex.Match(type, @"^n?(var)?char(?:\((\d+)\))?");
                if (m.Success)
                {
                    string s = Convert.ToString(v, CultureInfo.InvariantCulture);
                    int n = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 30;
                    return s.Length > n ? s.Substring(0, n) : s;
                }
                // Convert.ToInt64 rounds a fractional number (12.7 gives 13, 12.5 gives 12), where
                // SQL Server's convert to int cuts the fraction off (12.7 gives 12).
                return Regex.IsMatch(type, "int$") ? (object)Convert.ToInt64(v, CultureInfo.InvariantCulture) : v;
            }
        }
    }
}
