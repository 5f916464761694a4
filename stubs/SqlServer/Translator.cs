// Stands in for Microsoft SQL Server: turns the T-SQL this program sends into SQLite SQL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum K { Word, QId, Str, Num, Hex, Var, Op }

    class Tok
    {
        public K Kind;
        public string Text;   // word as written, identifier name, string value, variable (lower case, with @)
        public int Pos, End;  // span in the source text
        public string Up => Text.ToUpperInvariant();
        public bool Is(string word) => (Kind == K.Word) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsOp(string op) => Kind == K.Op && Text == op;
        public bool IsName => Kind == K.Word || Kind == K.QId;
        public override string ToString() => Text;
    }

    static class Lexer
    {
        public static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                int start = i;
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'')
                {
                    var sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= n) throw new TsqlException("Unclosed quotation mark after the character string '" + sb + "'.", 105);
                        if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    list.Add(new Tok { Kind = K.Str, Text = sb.ToString(), Pos = start, End = i });
                    continue;
                }
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var sb = new StringBuilder();
                    i++;
                    // An unclosed bracket or double quote runs to the end of the batch and gives
                    // no error, while SQL Server rejects the batch.
                    while (i < n)
                    {
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                        sb.Append(s[i++]);
                    }
                    list.Add(new Tok { Kind = K.QId, Text = sb.ToString(), Pos = start, End = i });
                    continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    i += 2;
                    while (i < n && Uri.IsHexDigit(s[i])) i++;
                    list.Add(new Tok { Kind = K.Hex, Text = s.Substring(start + 2, i - start - 2), Pos = start, End = i });
                    continue;
                }
                // A number is read as digits with an optional fraction. SQL Server also reads
                // exponent forms such as 1E5, which here split into several tokens.
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && char.IsDigit(s[i])) i++;
                    if (i < n && s[i] == '.') { i++; while (i < n && char.IsDigit(s[i])) i++; }
                    list.Add(new Tok { Kind = K.Num, Text = s.Substring(start, i - start), Pos = start, End = i });
                    continue;
                }
                if (c == '@')
                {
                    i++;
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                    list.Add(new Tok { Kind = K.Var, Text = s.Substring(start, i - start).ToLowerInvariant(), Pos = start, End = i });
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$')) i++;
                    list.Add(new Tok { Kind = K.Word, Text = s.Substring(start, i - start), Pos = start, End = i });
                    continue;
                }
                if (i + 1 < n)
                {
                    string two = s.Substring(i, 2);
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=")
                    {
                        i += 2;
                        list.Add(new Tok { Kind = K.Op, Text = two, Pos = start, End = i });
                        continue;
                    }
                }
                i++;
                list.Add(new Tok { Kind = K.Op, Text = c.ToString(), Pos = start, End = i });
            }
            return list;
        }

        static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "INSERT", "UPDATE", "DELETE", "SELECT", "SET", "CREATE", "TRUNCATE", "EXEC", "DECLARE",
            "BACKUP", "IF", "ELSE", "BEGIN", "END", "RETURN", "WHILE"
        };

        // Splits a batch into statements; BEGIN, END and ELSE come out as statements of their own.
        public static List<List<Tok>> Split(List<Tok> toks)
        {
            var result = new List<List<Tok>>();
            var cur = new List<Tok>();
            int depth = 0, caseDepth = 0;
            bool wholeRest = false;
            void Flush() { if (cur.Count > 0) result.Add(cur); cur = new List<Tok>(); caseDepth = 0; }
            for (int i = 0; i < toks.Count; i++)
            {
                var t = toks[i];
                if (wholeRest) { cur.Add(t); continue; }
                if (t.IsOp("(")) depth++;
                else if (t.IsOp(")")) depth--;
                if (depth == 0 && t.IsOp(";")) { Flush(); continue; }
                if (depth == 0 && t.Kind == K.Word)
                {
                    if (t.Is("CASE")) { caseDepth++; cur.Add(t); continue; }
                    if (t.Is("END") && caseDepth > 0) { caseDepth--; cur.Add(t); continue; }
                    if (Starters.Contains(t.Text) && cur.Count > 0 && !Continues(cur, t, i > 0 ? toks[i - 1] : null))
                        Flush();
                    if (cur.Count == 0 && t.Is("CREATE") && i + 1 < toks.Count)
                    {
                        int j = i + 1;
                        if (toks[j].Is("VIEW") || toks[j].Is("PROCEDURE") || toks[j].Is("FUNCTION"))
                            wholeRest = true;
                    }
                    if (t.Is("BEGIN") || t.Is("END") || t.Is("ELSE")) { cur.Add(t); Flush(); continue; }
                }
                cur.Add(t);
            }
            Flush();
            return result;
        }

        static bool Continues(List<Tok> cur, Tok t, Tok prev)
        {
            var first = cur[0];
            // INSERT INTO t (...) SELECT ..., and UPDATE t SET ...
            if (t.Is("SELECT")) return first.Is("INSERT") && !cur.Any(x => x.Is("VALUES") || x.Is("SELECT"));
            if (t.Is("SET")) return first.Is("UPDATE") && !cur.Any(x => x.Is("SET"));
            return false;
        }
    }

    // Schema facts the translation needs (which columns hold text).
    interface ISchema
    {
        bool IsTable(string name);
        bool? ColumnIsText(string column, IEnumerable<string> tables);
    }

    class Translator
    {
        readonly List<Tok> t;
        readonly ISchema schema;
        readonly Func<string, bool?> varIsText;
        List<string> tables;

        public Translator(List<Tok> toks, ISchema schema, Func<string, bool?> varIsText)
        {
            t = toks; this.schema = schema; this.varIsText = varIsText;
        }

        public static string Quote(string s) => "'" + s.Replace("'", "''") + "'";
        public static string QuoteId(string s) => "\"" + s.Replace("\"", "\"\"") + "\"";

        public string All() => Range(0, t.Count);

        public string Range(int from, int to)
        {
            var sb = new StringBuilder();
            var limits = new Stack<string>();
            limits.Push(null);
            int i = from;
            while (i < to)
            {
                var k = t[i];
                // [db].[dbo].name, dbo.name → name
                if (k.IsName && i + 2 < to && t[i + 1].IsOp(".") && t[i + 2].IsName && t[i + 2].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 3 < to && t[i + 3].IsOp("."))
                { i += 4; continue; }
                if (k.IsName && k.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < to && t[i + 1].IsOp(".")) { i += 2; continue; }
                if (k.IsName && (k.Text.Equals("sysdatabases", StringComparison.OrdinalIgnoreCase)))
                {
                    Emit(sb, Databases.SysDatabasesSql()); i++; continue;
                }
                if (k.Kind == K.Word && i + 1 < to && t[i + 1].IsOp("("))
                {
                    int close = Match(i + 1);
                    string u = k.Up;
                    if (u == "ISNULL") { Emit(sb, "IFNULL"); i++; continue; }
                    if (u == "GETDATE" && close == i + 2) { Emit(sb, "datetime('now','localtime')"); i = close + 1; continue; }
                    if (u == "CONVERT") { Emit(sb, Convert(i + 2, close)); i = close + 1; continue; }
                    if (u == "DATEDIFF" || u == "DATEADD")
                    {
                        var a = Args(i + 2, close);
                        Emit(sb, "tsql_" + u.ToLowerInvariant() + "(" + Quote(t[a[0].Item1].Text.ToLowerInvariant()) + ", " + Range(a[1].Item1, a[1].Item2) + ", " + Range(a[2].Item1, a[2].Item2) + ")");
                        i = close + 1; continue;
                    }
                }
                if (k.Is("SELECT"))
                {
                    Emit(sb, "SELECT"); i++;
                    if (i < to && t[i].Is("DISTINCT")) { Emit(sb, t[i].Up); i++; }
                    // TOP takes only the next token as its row count and turns it into a LIMIT at
                    // the close of the enclosing parentheses or of the query. SQL Server also
                    // accepts TOP (expression), PERCENT and WITH TIES, and this code does not
                    // handle those forms.
                    if (i < to && t[i].Is("TOP")) { limits.Pop(); limits.Push(t[i + 1].Text); i += 2; }
                    continue;
                }
                if (k.IsOp("(")) { Emit(sb, "("); limits.Push(null); i++; continue; }
                if (k.IsOp(")"))
                {
                    string lim = limits.Count > 1 ? limits.Pop() : null;
                    if (lim != null) Emit(sb, "LIMIT " + lim);
                    Emit(sb, ")"); i++; continue;
                }
                if (k.Is("AS") && i + 1 < to && t[i + 1].Kind == K.Str) { Emit(sb, "AS " + QuoteId(t[i + 1].Text)); i += 2; continue; }
                // A plus sign becomes string concatenation only when the single token next to it
                // is a string literal, a text variable or a text column, while SQL Server decides
                // from the types of the whole operands, such as function results.
                if (k.IsOp("+") && i > from && i + 1 < to && IsBinaryPlus(i) && (IsText(i - 1) || IsText(i + 1))) { Emit(sb, "||"); i++; continue; }
                Emit(sb, Render(k));
                i++;
            }
            while (limits.Count > 0) { var lim = limits.Pop(); if (lim != null) Emit(sb, "LIMIT " + lim); }
            return sb.ToString();
        }

        static void Emit(StringBuilder sb, string s)
        {
            if (sb.Length > 0 && s != "." && sb[sb.Length - 1] != '.' && s != "," && s != ")" && sb[sb.Length - 1] != '(') sb.Append(' ');
            sb.Append(s);
        }

        public static string Render(Tok k)
        {
            switch (k.Kind)
            {
                case K.Str: return Quote(k.Text);
                case K.QId: return QuoteId(k.Text);
                case K.Hex: return "X'" + k.Text + "'";
                default: return k.Text;
            }
        }

        public int Match(int open)
        {
            int d = 0;
            for (int j = open; j < t.Count; j++)
            {
                if (t[j].IsOp("(")) d++;
                else if (t[j].IsOp(")")) { d--; if (d == 0) return j; }
            }
            throw new TsqlException("Incorrect syntax: missing ')'.", 102);
        }

        // Splits the range at top-level commas.
        public List<(int, int)> Args(int from, int to)
        {
            var res = new List<(int, int)>();
            int d = 0, s = from;
            for (int j = from; j < to; j++)
            {
                if (t[j].IsOp("(")) d++;
                else if (t[j].IsOp(")")) d--;
                else if (d == 0 && t[j].IsOp(",")) { res.Add((s, j)); s = j + 1; }
            }
            if (to > s) res.Add((s, to));
            return res;
        }

        public static bool IsCharType(string type)
        {
            string u = type.ToUpperInvariant();
            return u.Contains("CHAR") || u.Contains("TEXT");
        }

        // CONVERT(nvarchar(n), x, style) as the program sends it: the first n characters of x as text.
        string Convert(int from, int close)
        {
            // The style argument is never read, while SQL Server uses it to choose the text format
            // of dates and numbers.
            var a = Args(from, close);
            int f = a[0].Item1;
            if (a.Count < 2 || !IsCharType(t[f].Text) || !t[f + 1].IsOp("(")) throw new TsqlException("The SQL Server stand-in converts to nvarchar(n) only.");
            return "substr(CAST(" + Range(a[1].Item1, a[1].Item2) + " AS TEXT),1," + t[f + 2].Text + ")";
        }

        bool IsBinaryPlus(int i)
        {
            var p = t[i - 1];
            if (p.Kind == K.Op && p.Text != ")") return false;
            if (p.Kind == K.Word && (p.Is("SELECT") || p.Is("AND") || p.Is("OR") || p.Is("WHERE") || p.Is("THEN") || p.Is("ELSE") || p.Is("WHEN") || p.Is("RETURN") || p.Is("NOT"))) return false;
            return true;
        }

        List<string> Tables()
        {
            if (tables == null)
                tables = t.Where(x => x.IsName && schema.IsTable(x.Text)).Select(x => x.Text).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            return tables;
        }

        bool ColText(string name) => schema.ColumnIsText(name, Tables()) == true;

        // Is the operand next to a '+' at j text (a string, a text variable or a text column)?
        bool IsText(int j)
        {
            var k = t[j];
            switch (k.Kind)
            {
                case K.Str: return true;
                case K.Var: return varIsText(k.Text) == true;
                case K.Word: case K.QId: return ColText(k.Text);
            }
            return false;
        }
    }
}
