// Stand-in for SQL Server: runs translated statements on the SQLite file through Mono.Data.Sqlite, one SQLite
// connection per client connection; types result columns from the tables' declared T-SQL types; keeps and runs
// stored procedures of the restricted form the schema script uses.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class SqlError : Exception
    {
        public int Number; public byte Class = 16; public string Proc = "";
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    /// <summary>What one statement gave: a result set (Names != null) and/or a row count (Count >= 0).</summary>
    public class Result
    {
        public string[] Names; public ColType[] Types; public List<object[]> Rows;
        public int Count = -1; public int CurCmd;
    }

    public class RpcParam { public string Name; public object Value; public bool Output; }

    public class Engine : IDisposable
    {
        static readonly Regex DateRx = new Regex(@"^\d{4}-\d\d-\d\d[ T]\d\d:\d\d(:\d\d(\.\d+)?)?$");
        static readonly Regex MinMaxRx = new Regex(@"^(MAX|MIN)\s*\(\s*(?:\S+\.)?""?(\w+)""?\s*\)(\s+(AS\s+)?\S+)?$", RegexOptions.IgnoreCase);
        static readonly bool Trace = Environment.GetEnvironmentVariable("STANDIN_SQL_TRACE") == "1";
        readonly Server srv;
        public readonly SqliteConnection Conn;
        public bool NoCount, InTx;

        public Engine(Server server)
        {
            srv = server;
            Conn = new SqliteConnection("Data Source=" + server.DbFile + ";Version=3;");
            Conn.Open();
            Exec("PRAGMA busy_timeout=15000");
        }

        public void Dispose()
        {
            if (InTx) try { Rollback(); } catch { }
            Conn.Dispose();
        }

        void Exec(string sql) { using (var c = Conn.CreateCommand()) { c.CommandText = sql; c.ExecuteNonQuery(); } }

        public void Begin() { if (InTx) throw new SqlError(3902, "A transaction is already open on this connection."); Exec("BEGIN IMMEDIATE"); InTx = true; }
        public void Commit() { if (!InTx) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION."); InTx = false; Exec("COMMIT"); }
        /// <summary>
        /// With no open transaction this returns quietly, where SQL Server's ROLLBACK TRANSACTION
        /// raises error 3903.
        /// </summary>
        public void Rollback() { if (!InTx) return; InTx = false; try { Exec("ROLLBACK"); } catch (SqliteException) { } }

        /// <summary>Runs a batch: CREATE PROCEDURE alone, else its statements one by one; results are added as they come.</summary>
        public void Batch(string sql, Dictionary<string, object> vars, List<Result> results)
        {
            if (Trace) Console.Error.WriteLine("[sql] " + sql);
            if (Regex.IsMatch(sql, @"^\s*CREATE\s+PROC", RegexOptions.IgnoreCase)) { StoreProc(sql); results.Add(new Result()); return; }
            foreach (var st in Translator.SplitStatements(sql)) Statement(st, vars, results);
        }

        public void Statement(string st, Dictionary<string, object> vars, List<Result> results)
        {
            var t = Translator.Tokenize(st);
            int f = Translator.Next(t, -1, t.Count);
            if (f >= t.Count) return;
            string w = t[f].Text.ToUpperInvariant();
            if (w == "SET")
            {
                int n = Translator.Next(t, f, t.Count);
                if (n < t.Count && t[n].Text.StartsWith("@"))
                {
                    int eq = Translator.Next(t, n, t.Count);
                    if (eq >= t.Count || !t[eq].Is("=")) throw new SqlError(102, "Incorrect syntax near '" + t[n].Text + "'.");
                    vars[t[n].Text] = Scalar("SELECT " + Translator.Emit(t, eq + 1, t.Count), vars);
                }
                else if (n < t.Count && t[n].Is("NOCOUNT"))
                {
                    int v = Translator.Next(t, n, t.Count);
                    NoCount = v < t.Count && t[v].Is("ON");
                    int rest = Translator.Next(t, v, t.Count);
                    if (rest < t.Count) { results.Add(new Result()); Statement(string.Concat(t.Skip(rest)), vars, results); return; }
                }
                results.Add(new Result());   // other SET options are accepted and ignored
                return;
            }
            string sqlite = Translator.Translate(st);
            if (Trace) Console.Error.WriteLine("[sqlite] " + sqlite);
            try
            {
                using (var cmd = Command(sqlite, vars))
                {
                    if (w == "SELECT" || w == "WITH") { results.Add(Query(cmd, sqlite)); return; }
                    int count = cmd.ExecuteNonQuery();
                    bool dml = w == "INSERT" || w == "UPDATE" || w == "DELETE";
                    if (!dml) srv.ColumnTypesChanged();
                    results.Add(new Result { Count = dml && !NoCount ? count : -1, CurCmd = w == "INSERT" ? 0xC3 : w == "DELETE" ? 0xC4 : w == "UPDATE" ? 0xC5 : 0 });
                }
            }
            catch (SqliteException ex) { throw Map(ex); }
        }

        SqliteCommand Command(string sqlite, Dictionary<string, object> vars)
        {
            var cmd = Conn.CreateCommand();
            cmd.CommandText = sqlite;
            foreach (var tok in Translator.Tokenize(sqlite))
            {
                if (tok.Kind != K.Word || !tok.Text.StartsWith("@") || tok.Text.StartsWith("@@") || cmd.Parameters.Contains(tok.Text)) continue;
                object v;
                if (vars == null || !vars.TryGetValue(tok.Text, out v)) throw new SqlError(137, "Must declare the scalar variable \"" + tok.Text + "\".");
                cmd.Parameters.Add(new SqliteParameter(tok.Text, ToSqlite(v)));
            }
            return cmd;
        }

        static object ToSqlite(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is Guid || v is TimeSpan) return v.ToString();
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is decimal) return (double)(decimal)v;
            return v;
        }

        object Scalar(string sqlite, Dictionary<string, object> vars)
        {
            try
            {
                using (var cmd = Command(sqlite, vars))
                {
                    var v = cmd.ExecuteScalar();
                    return v is DBNull ? null : v;
                }
            }
            catch (SqliteException ex) { throw Map(ex); }
        }

        Result Query(SqliteCommand cmd, string sqlite)
        {
            var res = new Result { Rows = new List<object[]>(), CurCmd = 0xC1 };
            using (var r = cmd.ExecuteReader())
            {
                int n = r.FieldCount;
                var decls = new string[n];
                res.Names = new string[n];
                for (int i = 0; i < n; i++) { decls[i] = r.GetDataTypeName(i) ?? ""; res.Names[i] = r.GetName(i); }
                while (r.Read())
                {
                    var row = new object[n];
                    for (int i = 0; i < n; i++)
                    {
                        if (r.IsDBNull(i)) continue;
                        try { row[i] = r.GetValue(i); } catch { row[i] = r.GetString(i); }
                    }
                    res.Rows.Add(row);
                }
                var items = Translator.SelectItems(sqlite);
                res.Types = new ColType[n];
                for (int i = 0; i < n; i++)
                {
                    ColType ct = ColType.FromDecl(decls[i]);
                    bool expr = decls[i].Length == 0 && items.Count == n;
                    if (ct == null && expr)
                    {
                        var m = MinMaxRx.Match(items[i]);
                        if (m.Success) ct = ColType.FromDecl(srv.ColumnType(Conn, m.Groups[2].Value));
                    }
                    if (ct == null) ct = Infer(res.Rows, i);
                    if (ct.Kind == 'S' && ct.Size > 0)
                    {
                        int longest = res.Rows.Select(x => x[i] == null ? 0 : TdsWriter.ToText(x[i]).Length).DefaultIfEmpty(0).Max();
                        if (longest > 4000) ct.Size = -1; else if (longest > ct.Size) ct.Size = 4000;
                    }
                    if (expr && res.Names[i] == items[i]) res.Names[i] = "";   // unnamed expression, as SQL Server sends it
                    res.Types[i] = ct;
                }
            }
            if (!NoCount) res.Count = res.Rows.Count;
            return res;
        }

        static ColType Infer(List<object[]> rows, int i)
        {
            var vals = rows.Select(r => r[i]).Where(v => v != null).ToList();
            // A column that holds only nulls and has no declared type is sent as a 4-byte int,
            // where SQL Server sends the type of the expression.
            if (vals.Count == 0) return new ColType('I', 4);
            if (vals.All(v => v is long || v is int || v is short || v is byte))
                return vals.All(v => Convert.ToInt64(v) >= int.MinValue && Convert.ToInt64(v) <= int.MaxValue) ? new ColType('I', 4) : new ColType('I', 8);
            if (vals.All(v => v is long || v is int || v is double)) return new ColType('F', 8);
            if (vals.All(v => v is DateTime || (v is string && DateRx.IsMatch((string)v)))) return new ColType('D', 8);
            if (vals.All(v => v is byte[])) return new ColType('X', -1);
            return new ColType('S', 4000);
        }

        public static SqlError Map(Exception ex)
        {
            var se = ex as SqlError;
            if (se != null) return se;
            // The messages carry SQLite's text instead of SQL Server's wording, which names the
            // constraint, object or column involved.
            string m = ex.Message.Replace("\r", " ").Replace("\n", " ");
            if (m.Contains("UNIQUE constraint failed")) return new SqlError(2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key (" + m + ").") { Class = 14 };
            if (m.Contains("NOT NULL constraint failed")) return new SqlError(515, "Cannot insert the value NULL into a column that does not allow nulls (" + m + ").");
            if (m.Contains("no such table")) return new SqlError(208, "Invalid object name (" + m + ").");
            if (m.Contains("no such column")) return new SqlError(207, "Invalid column name (" + m + ").");
            if (m.Contains("syntax error")) return new SqlError(102, "Incorrect syntax (" + m + ").") { Class = 15 };
            if (m.Contains("locked") || m.Contains("busy")) return new SqlError(1222, "Lock request time out period exceeded (" + m + ").");
            return new SqlError(50000, m);
        }

        // ---- stored procedures: CREATE PROCEDURE name @p TYPE [= default] [OUTPUT], ... AS [BEGIN] statements; [END]

        class Proc
        {
            public string Name; public List<string> Body;
            public List<Tuple<string, string, string, bool>> Params = new List<Tuple<string, string, string, bool>>(); // name, type, default, output
        }

        static Proc ParseProc(string src)
        {
            var m = Regex.Match(src, @"^\s*CREATE\s+PROC(?:EDURE)?\s+(?:\[?dbo\]?\.)?\[?(\w+)\]?(.*?)\bAS\b(.*)$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            if (!m.Success) throw new SqlError(102, "Incorrect syntax in CREATE PROCEDURE.");
            var p = new Proc { Name = m.Groups[1].Value };
            string body = m.Groups[3].Value.Trim();
            var bm = Regex.Match(body, @"^BEGIN\b(.*)\bEND\s*;?$", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            p.Body = Translator.SplitStatements(bm.Success ? bm.Groups[1].Value : body);
            string ps = m.Groups[2].Value.Trim();
            if (ps.StartsWith("(") && ps.EndsWith(")")) ps = ps.Substring(1, ps.Length - 2);
            var t = Translator.Tokenize(ps);
            foreach (var r in Translator.SplitArgs(t, 0, t.Count))
            {
                var words = t.Skip(r[0]).Take(r[1] - r[0]).Where(x => x.Kind != K.Space).ToList();
                if (words.Count == 0) continue;
                int k = 2;
                string type = words.Count > 1 ? words[1].Text : "NVARCHAR";
                if (k < words.Count && words[k].Is("(")) { while (k < words.Count && !words[k].Is(")")) type += words[k++].Text; type += ")"; k++; }
                string def = null; bool output = false;
                for (; k < words.Count; k++)
                {
                    if (words[k].Is("OUTPUT") || words[k].Is("OUT")) output = true;
                    else if (words[k].Is("=") && k + 1 < words.Count) def = words[++k].Text;
                }
                p.Params.Add(Tuple.Create(words[0].Text, type, def, output));
            }
            return p;
        }

        void StoreProc(string src)
        {
            var p = ParseProc(src);
            Exec("CREATE TABLE IF NOT EXISTS STANDIN_PROCEDURES (NAME TEXT PRIMARY KEY COLLATE NOCASE, SOURCE TEXT)");
            // A procedure of the same name is replaced without error, where SQL Server's CREATE
            // PROCEDURE fails with error 2714 when the name is taken.
            Scalar("INSERT OR REPLACE INTO STANDIN_PROCEDURES (NAME, SOURCE) VALUES (@n, @s)", new Dictionary<string, object> { { "@n", p.Name }, { "@s", src } });
        }

        /// <summary>Runs a stored procedure called by RPC; returns the output parameters (RPC ordinal, name as sent, type, value).</summary>
        public List<Tuple<int, string, ColType, object>> CallProc(string name, List<RpcParam> args, List<Result> results)
        {
            name = Regex.Replace(name, @"^(\[?\w+\]?\.)*", "").Trim('[', ']');
            string src = null;
            try { src = (string)Scalar("SELECT SOURCE FROM STANDIN_PROCEDURES WHERE NAME = @n", new Dictionary<string, object> { { "@n", name } }); }
            catch (SqlError) { }
            if (src == null) throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            var p = ParseProc(src);
            var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            // A parameter with no default starts as null and need not be passed, where SQL Server
            // raises error 201 for a parameter that was not supplied.
            foreach (var d in p.Params) vars[d.Item1] = d.Item3 == null || d.Item3.Equals("NULL", StringComparison.OrdinalIgnoreCase) ? null : Scalar("SELECT " + Translator.Translate(d.Item3), null);
            var decl = new List<Tuple<RpcParam, Tuple<string, string, string, bool>>>();
            for (int i = 0; i < args.Count; i++)
            {
                var d = string.IsNullOrEmpty(args[i].Name) ? (i < p.Params.Count ? p.Params[i] : null)
                    : p.Params.FirstOrDefault(x => x.Item1.Equals(args[i].Name.StartsWith("@") ? args[i].Name : "@" + args[i].Name, StringComparison.OrdinalIgnoreCase));
                if (d == null) throw new SqlError(8145, (args[i].Name ?? "#" + i) + " is not a parameter for procedure " + name + ".") { Proc = name };
                vars[d.Item1] = args[i].Value;
                decl.Add(Tuple.Create(args[i], d));
            }
            try { foreach (var st in p.Body) Statement(st, vars, results); }
            catch (SqlError e) { e.Proc = name; throw; }
            var outs = new List<Tuple<int, string, ColType, object>>();
            for (int i = 0; i < decl.Count; i++)
                if (decl[i].Item1.Output)
                {
                    object v = vars[decl[i].Item2.Item1];
                    var ct = ColType.FromDecl(decl[i].Item2.Item2) ?? Infer(new List<object[]> { new[] { v } }, 0);
                    outs.Add(Tuple.Create(i, decl[i].Item1.Name, ct, v));
                }
            return outs;
        }
    }
}
