// Stand-in for SQL Server: translates the T-SQL that the project sends into SQLite's dialect.
// Only the forms the project uses: N'...' literals, [names], dbo. prefixes, DELETE without FROM, SELECT TOP n,
// GETDATE(), CONVERT/CAST, ISNULL, LEN, @@IDENTITY/SCOPE_IDENTITY(), WITH (NOLOCK), and CREATE TABLE with T-SQL types.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    public enum K { Space, Word, Str, Ident, Num, Sym }

    public class Tok
    {
        public K Kind; public string Text;
        public Tok(K kind, string text) { Kind = kind; Text = text; }
        public bool Is(string s) { return (Kind == K.Word || Kind == K.Sym) && string.Equals(Text, s, StringComparison.OrdinalIgnoreCase); }
        public string Name { get { return Kind == K.Ident ? Text.Substring(1, Text.Length - 2) : Text; } }
        public override string ToString() { return Text; }
    }

    public static class Translator
    {
        public const string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";
        const string DateFmt = "strftime('%Y-%m-%d %H:%M:%f',";
        static readonly string[] CharTypes = { "NVARCHAR", "VARCHAR", "NCHAR", "CHAR", "NTEXT", "TEXT", "SYSNAME", "XML" };

        public static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i]; int st = i;
                if (char.IsWhiteSpace(c)) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; list.Add(new Tok(K.Space, " ")); }
                else if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; list.Add(new Tok(K.Space, " ")); }
                else if (c == '/' && i + 1 < s.Length && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; list.Add(new Tok(K.Space, " ")); }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
                {
                    if (c != '\'') i++;
                    i++;
                    while (i < s.Length) { if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') i += 2; else break; } else i++; }
                    if (i >= s.Length) throw new SqlError(105, "Unclosed quotation mark after the character string '" + s.Substring(st) + "'.");
                    i++;
                    list.Add(new Tok(K.Str, s.Substring(st, i - st)));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    int e = s.IndexOf(close, i + 1);
                    if (e < 0) throw new SqlError(105, "Unclosed quoted identifier " + s.Substring(st));
                    i = e + 1;
                    list.Add(new Tok(K.Ident, "\"" + s.Substring(st + 1, e - st - 1) + "\""));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '.')) i++;
                    list.Add(new Tok(K.Num, s.Substring(st, i - st)));
                }
                else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
                {
                    while (i < s.Length && (char.IsLetterOrDigit(s[i]) || "_@#$".IndexOf(s[i]) >= 0)) i++;
                    list.Add(new Tok(K.Word, s.Substring(st, i - st)));
                }
                else
                {
                    string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||") i += 2; else i++;
                    list.Add(new Tok(K.Sym, s.Substring(st, i - st)));
                }
            }
            return list;
        }

        /// <summary>Splits a batch into statements at top-level semicolons.</summary>
        public static List<string> SplitStatements(string sql)
        {
            var toks = Tokenize(sql);
            var res = new List<string>();
            var sb = new StringBuilder();
            int depth = 0;
            foreach (var t in toks)
            {
                if (t.Is("(")) depth++; else if (t.Is(")")) depth--;
                if (t.Is(";") && depth == 0) { if (sb.ToString().Trim().Length > 0) res.Add(sb.ToString().Trim()); sb.Clear(); }
                else sb.Append(t.Text);
            }
            if (sb.ToString().Trim().Length > 0) res.Add(sb.ToString().Trim());
            return res;
        }

        public static int Next(List<Tok> t, int i, int e)
        {
            i++;
            while (i < e && t[i].Kind == K.Space) i++;
            return i;
        }

        public static int Match(List<Tok> t, int i, int e)
        {
            int d = 0;
            for (int j = i; j < e; j++)
            {
                if (t[j].Is("(")) d++;
                else if (t[j].Is(")") && --d == 0) return j;
            }
            throw new SqlError(102, "Incorrect syntax: unbalanced parentheses.");
        }

        public static List<int[]> SplitArgs(List<Tok> t, int s, int e)
        {
            var res = new List<int[]>();
            int start = s;
            for (int j = s; j < e; j++)
            {
                if (t[j].Is("(")) j = Match(t, j, e);
                else if (t[j].Is(",")) { res.Add(new[] { start, j }); start = j + 1; }
            }
            res.Add(new[] { start, e });
            return res;
        }

        public static string Translate(string sql)
        {
            var t = Tokenize(sql);
            int first = Next(t, -1, t.Count);
            if (first < t.Count && t[first].Is("CREATE"))
            {
                int n = Next(t, first, t.Count);
                if (n < t.Count && t[n].Is("TABLE")) return CreateTable(t, n);
            }
            return Emit(t, 0, t.Count).Trim();
        }

        static string Raw(List<Tok> t, int s, int e)
        {
            var sb = new StringBuilder();
            for (int i = s; i < e; i++) sb.Append(t[i].Text);
            return sb.ToString().Trim();
        }

        public static string Emit(List<Tok> t, int s, int e)
        {
            var sb = new StringBuilder();
            int limitAt = -1; string limit = null;
            Tok prev = null;
            for (int i = s; i < e; i++)
            {
                if (i == limitAt) { sb.Append(" LIMIT " + limit + " "); limitAt = -1; }
                var tok = t[i];
                int n = Next(t, i, e);
                Tok nt = n < e ? t[n] : null;
                if (tok.Kind == K.Str) sb.Append(tok.Text[0] == '\'' ? tok.Text : tok.Text.Substring(1));
                else if (tok.Is("(")) { int j = Match(t, i, e); sb.Append("(" + Emit(t, i + 1, j) + ")"); i = j; }
                else if (tok.Kind == K.Word || tok.Kind == K.Ident)
                {
                    string u = tok.Name.ToUpperInvariant();
                    int n2 = n < e ? Next(t, n, e) : e;
                    // [db.]dbo.name -> name
                    if (nt != null && nt.Is(".") && n == i + 1 && n2 < e && n2 == n + 1 && t[n2].Name.Equals("dbo", StringComparison.OrdinalIgnoreCase) && n2 + 1 < e && t[n2 + 1].Is(".")) { i = n2 + 1; continue; }
                    if (u == "DBO" && nt != null && nt.Is(".") && n == i + 1) { i = n; continue; }
                    if (tok.Kind == K.Ident) { sb.Append(tok.Text); prev = tok; continue; }
                    if (u == "CLUSTERED" || u == "NONCLUSTERED") continue;
                    if (u == "WITH" && nt != null && nt.Is("(") && n2 < e && t[n2].Is("NOLOCK")) { i = Match(t, n, e); continue; }
                    // Both @@IDENTITY and SCOPE_IDENTITY() become last_insert_rowid(). SQL Server
                    // keeps them apart: an insert made by a trigger changes @@IDENTITY but not
                    // SCOPE_IDENTITY().
                    if (u == "@@IDENTITY") { sb.Append("last_insert_rowid()"); prev = tok; continue; }
                    if (u == "CURRENT_TIMESTAMP") { sb.Append(Now); prev = tok; continue; }
                    if (u == "DELETE" && (nt == null || !nt.Is("FROM"))) { sb.Append("DELETE FROM"); prev = tok; continue; }
                    if (u == "SELECT")
                    {
                        int k = n;
                        string distinct = "";
                        if (k < e && (t[k].Is("DISTINCT") || t[k].Is("ALL"))) { distinct = t[k].Text + " "; k = Next(t, k, e); }
                        if (k < e && t[k].Is("TOP"))
                        {
                            int v = Next(t, k, e);
                            if (v < e && t[v].Is("(")) { int m = Match(t, v, e); limit = Emit(t, v + 1, m); v = m; }
                            else limit = t[v].Text;
                            i = v;
                            limitAt = e;
                            for (int j = v + 1; j < e; j++)
                            {
                                if (t[j].Is("(")) j = Match(t, j, e);
                                else if (t[j].Is("UNION") || t[j].Is("EXCEPT") || t[j].Is("INTERSECT")) { limitAt = j; break; }
                            }
                            // a member of UNION/EXCEPT/INTERSECT takes its LIMIT inside a subquery
                            if (limitAt != e || (prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))))
                            { sb.Append("SELECT * FROM ("); limit += ")"; if (limitAt == e) limitAt = -2; }
                        }
                        else i = k - 1;
                        sb.Append(tok.Text + " " + distinct);
                        prev = tok;
                        continue;
                    }
                    if (nt != null && nt.Is("("))
                    {
                        int j = Match(t, n, e);
                        string f = Function(u, tok.Text, t, n + 1, j);
                        sb.Append(prev != null && prev.Is("DEFAULT") ? "(" + f + ")" : f);
                        i = j; prev = tok;
                        continue;
                    }
                    sb.Append(tok.Text);
                }
                else sb.Append(tok.Text);
                if (tok.Kind != K.Space) prev = tok;
            }
            if (limitAt == e || limitAt == -2) sb.Append(" LIMIT " + limit);
            return sb.ToString();
        }

        static string Function(string u, string name, List<Tok> t, int s, int e)
        {
            var args = SplitArgs(t, s, e);
            Func<int, string> a = k => Emit(t, args[k][0], args[k][1]).Trim();
            switch (u)
            {
                case "GETDATE": case "SYSDATETIME": return Now;
                case "GETUTCDATE": case "SYSUTCDATETIME": return "strftime('%Y-%m-%d %H:%M:%f','now')";
                case "SCOPE_IDENTITY": return "last_insert_rowid()";
                // SQLite's ifnull returns the second argument as it is. SQL Server's ISNULL
                // converts the result to the type of the first argument, so a longer replacement
                // string is cut to that length.
                case "ISNULL": return "ifnull(" + a(0) + ", " + a(1) + ")";
                case "LEN": return "length(rtrim(" + a(0) + "))";
                case "CONVERT": return Cast(Raw(t, args[0][0], args[0][1]), a(1));
                case "CAST":
                    for (int j = s; j < e; j++)
                    {
                        if (t[j].Is("(")) j = Match(t, j, e);
                        else if (t[j].Is("AS")) return Cast(Raw(t, j + 1, e), Emit(t, s, j).Trim());
                    }
                    break;
            }
            return name + "(" + Emit(t, s, e) + ")";
        }

        static string Cast(string type, string expr)
        {
            string ty = type.ToUpperInvariant().Replace(" ", "");
            int p = ty.IndexOf('(');
            string b = p < 0 ? ty : ty.Substring(0, p);
            string len = p < 0 ? null : ty.Substring(p + 1).TrimEnd(')');
            if (b == "DATE") return "strftime('%Y-%m-%d 00:00:00.000'," + expr + ")";
            if (b.Contains("DATETIME")) return DateFmt + expr + ")";
            if (CharTypes.Contains(b) || b == "UNIQUEIDENTIFIER")
                return len == null || len == "MAX" ? "CAST(" + expr + " AS TEXT)" : "substr(CAST(" + expr + " AS TEXT),1," + len + ")";
            if (b.EndsWith("INT") || b == "BIT") return "CAST(" + expr + " AS INTEGER)";
            if (b.Contains("BINARY") || b == "IMAGE") return "CAST(" + expr + " AS BLOB)";
            // Every type not matched above becomes REAL, including DECIMAL, NUMERIC and MONEY. So
            // a CAST to an exact decimal yields a floating-point value here, where SQL Server
            // keeps it exact.
            return "CAST(" + expr + " AS REAL)";
        }

        /// <summary>CREATE TABLE with T-SQL types: keeps the type names (MAX becomes -1), case-insensitive text,
        /// and an IDENTITY column becomes SQLite's INTEGER PRIMARY KEY AUTOINCREMENT (another primary key turns UNIQUE).</summary>
        static string CreateTable(List<Tok> t, int tableKw)
        {
            int open = tableKw;
            while (open < t.Count && !t[open].Is("(")) open++;
            if (open == t.Count) throw new SqlError(102, "Incorrect syntax near CREATE TABLE.");
            int close = Match(t, open, t.Count);
            string head = Emit(t, 0, open).Trim();
            var items = new List<string>();
            bool identity = false;
            foreach (var r in SplitArgs(t, open + 1, close))
            {
                int f = Next(t, r[0] - 1, r[1]);
                if (f >= r[1]) continue;
                string fu = t[f].Kind == K.Word ? t[f].Text.ToUpperInvariant() : "";
                if (fu == "CONSTRAINT" || fu == "PRIMARY" || fu == "UNIQUE" || fu == "FOREIGN" || fu == "CHECK") { items.Add(Emit(t, f, r[1]).Trim()); continue; }
                int ty = Next(t, f, r[1]);
                string type = ty < r[1] ? t[ty].Text.ToUpperInvariant() : "NVARCHAR";
                int rest = Next(t, ty, r[1]);
                if (rest < r[1] && t[rest].Is("("))
                {
                    int m = Match(t, rest, r[1]);
                    type += "(" + Raw(t, rest + 1, m).Replace(" ", "").ToUpperInvariant().Replace("MAX", "-1") + ")";
                    rest = m + 1;
                }
                string col = t[f].Kind == K.Ident ? t[f].Text : "\"" + t[f].Text + "\"";
                bool isIdentity = false;
                for (int j = rest; j < r[1]; j++) if (t[j].Is("IDENTITY")) isIdentity = true;
                // Any seed and increment given to IDENTITY are dropped. SQLite's AUTOINCREMENT
                // starts at 1 and steps by 1, so IDENTITY(100,5) does not number rows the way SQL
                // Server would.
                if (isIdentity) { identity = true; items.Add(col + " INTEGER PRIMARY KEY AUTOINCREMENT"); continue; }
                string b = type.Split('(')[0];
                // SQLite's NOCASE folds only ASCII letters. Text columns compare accented and
                // other non-ASCII letters case-sensitively here, unlike SQL Server's
                // case-insensitive collations.
                items.Add(col + " " + type + (CharTypes.Contains(b) ? " COLLATE NOCASE" : "") + " " + Emit(t, rest, r[1]).Trim());
            }
            if (identity)
                for (int k = 0; k < items.Count; k++)
                    if (!items[k].Contains("AUTOINCREMENT")) items[k] = System.Text.RegularExpressions.Regex.Replace(items[k], @"PRIMARY\s+KEY", "UNIQUE", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            return head + " (" + string.Join(", ", items) + ")";
        }

        /// <summary>The items of the first select list (between SELECT and its FROM), as text.</summary>
        public static List<string> SelectItems(string sqlite)
        {
            var t = Tokenize(sqlite);
            int s = Next(t, -1, t.Count);
            var res = new List<string>();
            if (s >= t.Count || !t[s].Is("SELECT")) return res;
            s = Next(t, s, t.Count);
            if (s < t.Count && (t[s].Is("DISTINCT") || t[s].Is("ALL"))) s = Next(t, s, t.Count);
            int e = s;
            for (; e < t.Count; e++)
            {
                if (t[e].Is("(")) e = Match(t, e, t.Count);
                else if (t[e].Is("FROM") || t[e].Is("UNION") || t[e].Is("ORDER") || t[e].Is("WHERE") || t[e].Is("LIMIT")) break;
            }
            foreach (var r in SplitArgs(t, s, e)) res.Add(Raw(t, r[0], r[1]));
            return res;
        }
    }
}
