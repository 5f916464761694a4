// Stands in for Microsoft SQL Server: runs T-SQL batches, procedures, scalar functions and sp_executesql calls on SQLite.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Databases
    {
        public static readonly object Gate = new object();

        public static string PathOf(string canonical) => Path.Combine(Program.DataDir, canonical + ".db");

        public static void EnsureMaster()
        {
            if (Find("master") == null) Create("master");
        }

        public static List<string> All()
        {
            return Directory.GetFiles(Program.DataDir, "*.db").Select(f => Path.GetFileNameWithoutExtension(f)).ToList();
        }

        // The database's name as stored, found without regard to case; null when there is none.
        public static string Find(string name)
        {
            return All().FirstOrDefault(n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
        }

        public static void Create(string name)
        {
            if (name.Length == 0 || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || name.Contains(".."))
                throw new TsqlException("Invalid database name '" + name + "'.", 1801);
            if (Find(name) != null) throw new TsqlException("Database '" + name + "' already exists. Choose a different database name.", 1801);
            using (var c = new SqliteConnection("Data Source=" + PathOf(name) + ";Pooling=False"))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "CREATE TABLE __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT, returns TEXT)";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public static string SysDatabasesSql()
        {
            return "(SELECT column1 COLLATE NOCASE AS name FROM (VALUES " + string.Join(",", All().Select(n => "(" + Translator.Quote(n) + ")")) + "))";
        }
    }

    class ProcParam { public string Name; public string Type; }

    class Ctx
    {
        public Dictionary<string, object> Vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public bool NoCount;
        public bool Returned;
        public object Result;
        public bool InProc;
    }

    class Session : ISchema, IDisposable
    {
        string loginDb;
        string db;
        SqliteConnection conn;
        TokenWriter w;
        bool rpc;
        bool nocount;
        Dictionary<string, Dictionary<string, string>> schemaCache;

        public Session(string database)
        {
            loginDb = database;
            Open(database);
        }

        void Open(string database)
        {
            conn?.Dispose();
            db = database;
            conn = new SqliteConnection("Data Source=" + Databases.PathOf(database) + ";Pooling=False;Default Timeout=30");
            conn.Open();
            conn.CreateFunction<string, string, string, long>("tsql_datediff", DateDiff, true);
            conn.CreateFunction<string, long, string, string>("tsql_dateadd", DateAdd, true);
            // There is no length limit and no second argument here, while SQL Server's QUOTENAME
            // gives NULL for input over 128 characters and can use other quote characters.
            conn.CreateFunction<string, string>("quotename", s => s == null ? null : "[" + s.Replace("]", "]]") + "]", true);
            schemaCache = null;
            var functions = new List<string>();
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM __procedures WHERE returns IS NOT NULL";
                using (var r = cmd.ExecuteReader()) while (r.Read()) functions.Add(r.GetString(0));
            }
            foreach (var f in functions) RegisterFunction(f);
        }

        // A scalar function made by CREATE FUNCTION: SQLite calls back here, and its T-SQL body runs.
        void RegisterFunction(string name)
        {
            conn.CreateFunction<object>(name, (object[] args) => CallRoutine(name, args), false);
        }

        public void Reset()
        {
            nocount = false;
            if (!string.Equals(db, loginDb, StringComparison.Ordinal)) Open(loginDb);
        }

        public void Dispose() { conn?.Dispose(); }

        // ---------- native stand-ins for T-SQL objects ----------

        static DateTime ParseDate(string v)
        {
            // Only these four text layouts parse, while SQL Server reads many more. Anything else
            // throws a FormatException, which reaches the client as error 50000.
            return DateTime.ParseExact(v.Trim(), new[] { "yyyy-MM-dd", "yyyyMMdd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF" }, CultureInfo.InvariantCulture, DateTimeStyles.None);
        }

        // DATEDIFF(day, start, end) and DATEADD(day, n, date); the translator hands on the unit.
        static long DateDiff(string unit, string start, string end)
        {
            if (unit != "day") throw new TsqlException("The SQL Server stand-in handles DATEDIFF by day only.");
            return (long)(ParseDate(end).Date - ParseDate(start).Date).TotalDays;
        }

        static string DateAdd(string unit, long n, string date)
        {
            if (unit != "day") throw new TsqlException("The SQL Server stand-in handles DATEADD by day only.");
            DateTime d = ParseDate(date).AddDays(n);
            // This returns text, not the datetime SQL Server gives. When the input has at most 10
            // characters, the result keeps the date-only form, so a bare date plus one day stays a
            // bare date.
            return d.ToString(date.Trim().Length <= 10 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        static string HostPath(string path) => path.Replace('\\', '/');

        // ---------- schema facts for '+' ----------

        Dictionary<string, Dictionary<string, string>> Schema()
        {
            if (schemaCache != null) return schemaCache;
            var map = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            var names = new List<string>();
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT name FROM sqlite_master WHERE type IN ('table','view')";
                using (var r = cmd.ExecuteReader()) while (r.Read()) names.Add(r.GetString(0));
            }
            foreach (var n in names)
            {
                var cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                try
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "PRAGMA table_info(" + Translator.QuoteId(n) + ")";
                        using (var r = cmd.ExecuteReader()) while (r.Read()) cols[r.GetString(1)] = r.IsDBNull(2) ? "" : r.GetString(2);
                    }
                }
                catch (SqliteException) { }
                map[n] = cols;
            }
            return schemaCache = map;
        }

        public bool IsTable(string name) => Schema().ContainsKey(name);

        public bool? ColumnIsText(string column, IEnumerable<string> tables)
        {
            var s = Schema();
            bool? found = null;
            foreach (var tb in tables)
            {
                if (s.TryGetValue(tb, out var cols) && cols.TryGetValue(column, out var type))
                {
                    if (Translator.IsCharType(type)) return true;
                    found = false;
                }
            }
            return found;
        }

        // ---------- entry points ----------

        public void RunBatch(string text, TokenWriter writer)
        {
            w = writer; rpc = false;
            var ctx = new Ctx { NoCount = nocount };
            Guarded(() => RunText(text, ctx), ctx);
        }

        public void RunRpc(byte[] msg, TokenWriter writer)
        {
            w = writer; rpc = true;
            var ctx = new Ctx { NoCount = nocount, InProc = true };
            Guarded(() =>
            {
                RpcCall call = TdsConnection.ParseRpc(msg);
                if (call.ProcId == 10)
                {
                    if (call.Params.Count == 0) throw new TsqlException("Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.", 201);
                    string stmt = call.Params[0].Value as string ?? "";
                    // The second parameter, which holds the declarations, is skipped, so values
                    // keep the types they arrived with on the wire instead of the declared ones.
                    foreach (var p in call.Params.Skip(2))
                    {
                        string name = p.Key.StartsWith("@") ? p.Key.ToLowerInvariant() : "@" + p.Key.ToLowerInvariant();
                        ctx.Vars[name] = p.Value;
                    }
                    RunText(stmt, ctx);
                }
                else throw new TsqlException("The SQL Server stand-in does not handle system procedure id " + call.ProcId + ".");
            }, ctx);
        }

        void Guarded(Action body, Ctx ctx)
        {
            try
            {
                // One lock shared by all connections runs each batch by itself. A failing
                // statement ends the whole batch, and the statements before it stay done, while
                // SQL Server goes on with the next statement after many errors.
                lock (Databases.Gate) body();
                // The return status is always 0 here, so a procedure's RETURN value reaches
                // neither the client nor an EXEC caller.
                if (rpc) { w.ReturnStatus(0); w.Done(0xFE, 0, 0, 0); }
                else w.Done(0xFD, 0, 0, 0);
            }
            catch (Exception ex)
            {
                // Every error is sent at severity 16, and with number 50000 unless it was thrown
                // as a TsqlException, whatever SQL Server itself would send.
                int number = ex is TsqlException te ? te.Number : 50000;
                string msg = ex.Message;
                if (ex is IndexOutOfRangeException || ex is ArgumentOutOfRangeException || ex is NullReferenceException)
                    msg = "Incorrect syntax (the SQL Server stand-in could not read this statement).";
                if (ex is SqliteException se)
                {
                    msg = se.Message.StartsWith("SQLite Error") ? se.Message.Substring(se.Message.IndexOf(':') + 1).Trim() : se.Message;
                    if (msg.StartsWith("'") && msg.EndsWith("'.")) msg = msg.Substring(1, msg.Length - 3);
                }
                Console.Error.WriteLine("error: " + msg);
                w.Error(number, msg, 16);
                if (rpc) w.Done(0xFE, 0x02, 0, 0); else w.Done(0xFD, 0x02, 0, 0);
            }
            finally
            {
                // SET NOCOUNT at batch level lasts for the connection; inside a procedure it does not.
                if (!ctx.InProc) nocount = ctx.NoCount;
            }
        }

        void RunText(string text, Ctx ctx)
        {
            var stmts = Lexer.Split(Lexer.Tokenize(text));
            RunList(stmts, 0, stmts.Count, ctx, text);
        }

        // ---------- statement interpreter ----------

        int BlockEnd(List<List<Tok>> s, int begin, int end)
        {
            int d = 0;
            for (int i = begin; i < end; i++)
            {
                if (s[i].Count == 1 && s[i][0].Is("BEGIN")) d++;
                else if (s[i].Count == 1 && s[i][0].Is("END")) { d--; if (d == 0) return i; }
            }
            throw new TsqlException("Incorrect syntax: BEGIN without END.", 102);
        }

        // Index after the statement or BEGIN...END block starting at i.
        int UnitEnd(List<List<Tok>> s, int i, int end)
        {
            if (i >= end) return i;
            if (s[i].Count == 1 && s[i][0].Is("BEGIN")) return BlockEnd(s, i, end) + 1;
            if (s[i][0].Is("WHILE")) return UnitEnd(s, i + 1, end);
            if (s[i][0].Is("IF"))
            {
                int j = UnitEnd(s, i + 1, end);
                if (j < end && s[j].Count == 1 && s[j][0].Is("ELSE")) j = UnitEnd(s, j + 1, end);
                return j;
            }
            return i + 1;
        }

        void RunList(List<List<Tok>> s, int from, int to, Ctx ctx, string src)
        {
            int i = from;
            while (i < to && !ctx.Returned)
            {
                var st = s[i];
                var first = st[0];
                if (first.Is("BEGIN") && st.Count == 1)
                {
                    int e = BlockEnd(s, i, to);
                    RunList(s, i + 1, e, ctx, src);
                    i = e + 1; continue;
                }
                if (first.Is("IF"))
                {
                    bool cond = Condition(st, ctx);
                    int thenEnd = UnitEnd(s, i + 1, to);
                    bool hasElse = thenEnd < to && s[thenEnd].Count == 1 && s[thenEnd][0].Is("ELSE");
                    int elseEnd = hasElse ? UnitEnd(s, thenEnd + 1, to) : thenEnd;
                    if (cond) RunList(s, i + 1, thenEnd, ctx, src);
                    else if (hasElse) RunList(s, thenEnd + 1, elseEnd, ctx, src);
                    i = elseEnd; continue;
                }
                if (first.Is("WHILE"))
                {
                    int bodyEnd = UnitEnd(s, i + 1, to);
                    while (!ctx.Returned && Condition(st, ctx))
                        RunList(s, i + 1, bodyEnd, ctx, src);
                    i = bodyEnd; continue;
                }
                RunStatement(st, ctx, src);
                i++;
            }
        }

        // The search condition after IF or WHILE, evaluated now.
        bool Condition(List<Tok> st, Ctx ctx)
        {
            return Convert.ToInt64(Scalar("SELECT CASE WHEN " + Translate(st, 1, st.Count, ctx) + " THEN 1 ELSE 0 END", st, ctx) ?? 0L) == 1;
        }

        string Translate(List<Tok> st, int from, int to, Ctx ctx)
        {
            var tr = new Translator(st, this, v => VarIsText(v, ctx));
            return tr.Range(from, to);
        }

        static bool? VarIsText(string v, Ctx ctx)
        {
            if (ctx.Types.TryGetValue(v, out var type)) return Translator.IsCharType(type);
            if (ctx.Vars.TryGetValue(v, out var val)) return val is string;
            return null;
        }

        SqliteCommand Command(string sql, List<Tok> st, Ctx ctx)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            foreach (var name in st.Where(x => x.Kind == K.Var).Select(x => x.Text).Distinct())
            {
                if (name.StartsWith("@@") || !Regex.IsMatch(sql, Regex.Escape(name) + @"(?![\w@#$])")) continue;
                if (!ctx.Vars.TryGetValue(name, out var v)) throw new TsqlException("Must declare the scalar variable \"" + name + "\".", 137);
                cmd.Parameters.AddWithValue(name, v ?? DBNull.Value);
            }
            return cmd;
        }

        object Scalar(string sql, List<Tok> st, Ctx ctx)
        {
            using (var cmd = Command(sql, st, ctx))
            {
                var v = cmd.ExecuteScalar();
                return v is DBNull ? null : v;
            }
        }

        void RunStatement(List<Tok> st, Ctx ctx, string src)
        {
            var f = st[0];
            string u = f.Up;
            switch (u)
            {
                case "RETURN":
                    if (st.Count > 1) ctx.Result = Scalar("SELECT " + Translate(st, 1, st.Count, ctx), st, ctx);
                    ctx.Returned = true;
                    return;
                case "SET":
                    if (st.Count > 1 && st[1].Kind == K.Var)
                    {
                        int eq = st.FindIndex(x => x.IsOp("="));
                        ctx.Vars[st[1].Text] = ConvertTo(Scalar("SELECT " + Translate(st, eq + 1, st.Count, ctx), st, ctx), Type(st[1].Text, ctx));
                    }
                    else if (st.Count > 2 && st[1].Is("NOCOUNT")) ctx.NoCount = st[2].Is("ON");
                    return;
                case "DECLARE": Declare(st, ctx); return;
                case "EXEC": Exec(st, ctx); return;
                case "CREATE": Create(st, ctx, src); return;
                case "TRUNCATE":
                    {
                        string name = ObjectName(st, st.Count - 1);
                        Exec("DELETE FROM " + Translator.QuoteId(name));
                        if (Exists("SELECT 1 FROM sqlite_master WHERE name = 'sqlite_sequence'"))
                            Exec("DELETE FROM sqlite_sequence WHERE name = @n COLLATE NOCASE", ("@n", name));
                        return;
                    }
                case "BACKUP": Backup(st, ctx); return;
            }
            Query(Translate(st, 0, st.Count, ctx), st, ctx, u == "INSERT" || u == "UPDATE" || u == "DELETE");
        }

        string Type(string v, Ctx ctx) => ctx.Types.TryGetValue(v, out var t) ? t : null;

        void Ddl(string sql) { Exec(sql); schemaCache = null; }

        void Exec(string sql, params (string, object)[] ps)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (var p in ps) cmd.Parameters.AddWithValue(p.Item1, p.Item2 ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        bool Exists(string sql, params (string, object)[] ps)
        {
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (var p in ps) cmd.Parameters.AddWithValue(p.Item1, p.Item2 ?? DBNull.Value);
                using (var r = cmd.ExecuteReader()) return r.Read();
            }
        }

        // The object name ending at index 'last' ([db].[dbo].[name] → name).
        static string ObjectName(List<Tok> st, int last)
        {
            // The database and schema parts are ignored, so a three-part name that names another
            // database still acts on the current one.
            return st[last].Text;
        }

        void Declare(List<Tok> st, Ctx ctx)
        {
            var tr = new Translator(st, this, v => VarIsText(v, ctx));
            foreach (var a in tr.Args(1, st.Count))
            {
                if (st[a.Item1].Kind != K.Var) throw new TsqlException("Incorrect syntax near 'DECLARE'.", 102);
                string name = st[a.Item1].Text;
                int eq = -1;
                for (int j = a.Item1; j < a.Item2; j++) if (st[j].IsOp("=")) { eq = j; break; }
                int typeEnd = eq < 0 ? a.Item2 : eq;
                // Only the type name is kept and a length such as (50) is dropped, so longer text
                // is not cut short on assignment as in SQL Server. A DECLARE with no type gets
                // sql_variant instead of a syntax error.
                string type = a.Item1 + 1 < typeEnd ? (st[a.Item1 + 1].Is("AS") ? st[a.Item1 + 2].Text : st[a.Item1 + 1].Text) : "sql_variant";
                ctx.Types[name] = type;
                object v = null;
                if (eq >= 0) v = ConvertTo(Scalar("SELECT " + Translate(st, eq + 1, a.Item2, ctx), st, ctx), type);
                ctx.Vars[name] = v;
            }
        }

        // Converts a bound value as SQL Server would on assigning to a variable of this type.
        static object ConvertTo(object v, string type)
        {
            if (v == null || v is DBNull || type == null) return v;
            string u = type.ToUpperInvariant();
            if (Translator.IsCharType(u) || u == "DATE") return Values.ToText(v);
            if (u == "INT")
            {
                // There is no range check: a value past the int range is kept, while SQL Server
                // raises an arithmetic overflow.
                if (v is long) return v;
                string s = Values.ToText(v).Trim();
                if (s.Length == 0) return 0L;
                if (long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out long l)) return l;
                throw new TsqlException("Conversion failed when converting the varchar value '" + s + "' to data type " + type.ToLowerInvariant() + ".", 245);
            }
            if (u == "FLOAT")
            {
                string s = Values.ToText(v).Trim();
                if (s.Length == 0) return 0L;
                if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out double d)) return d;
                throw new TsqlException("Error converting data type varchar to " + type.ToLowerInvariant() + ".", 8114);
            }
            // DECIMAL, DATETIME, BIT and any other types keep the value unconverted.
            return v;
        }

        // ---------- queries and result sets ----------

        void Query(string sql, List<Tok> st, Ctx ctx, bool dml)
        {
            using (var cmd = Command(sql, st, ctx))
            using (var r = cmd.ExecuteReader())
            {
                if (r.FieldCount > 0)
                {
                    var rows = new List<object[]>();
                    int n = r.FieldCount;
                    var hints = new string[n];
                    while (r.Read())
                    {
                        var row = new object[n];
                        for (int i = 0; i < n; i++)
                        {
                            row[i] = r.GetValue(i);
                            if (hints[i] == null && !(row[i] is DBNull)) hints[i] = r.GetDataTypeName(i);
                        }
                        rows.Add(row);
                    }
                    var cols = new List<ResultColumn>();
                    for (int i = 0; i < n; i++)
                    {
                        if (hints[i] == null) { try { hints[i] = r.GetDataTypeName(i); } catch (Exception) { hints[i] = ""; } }
                        // An expression without an alias has no name, as in SQL Server.
                        string name = r.GetName(i);
                        // An aliased name that holds one of these characters, such as a bracketed
                        // alias with a space, is blanked too, though SQL Server would send it.
                        if (name.IndexOfAny(new[] { '(', ' ', '\'', '*', '+', '|' }) >= 0) name = "";
                        cols.Add(TypeColumn(name, hints[i], rows, i));
                    }
                    w.ColMetadata(cols);
                    foreach (var row in rows) w.Row(cols, row);
                    w.Done(ctx.InProc ? 0xFF : 0xFD, ctx.NoCount ? 0x01 : 0x11, 0xC1, rows.Count);
                }
                else
                {
                    while (r.NextResult()) { }
                    if (dml) w.Done(ctx.InProc ? 0xFF : 0xFD, ctx.NoCount ? 0x01 : 0x11, 0, Math.Max(0, r.RecordsAffected));
                }
            }
        }

        static ResultColumn TypeColumn(string name, string hint, List<object[]> rows, int i)
        {
            var c = new ResultColumn { Name = name };
            string u = (hint ?? "").ToUpperInvariant();
            if (u == "BLOB") u = ""; // no declared type: typed by the values
            bool all(Func<object, bool> ok) => rows.All(r => r[i] is DBNull || ok(r[i]));
            bool isInt(object v) => v is long;
            bool isNum(object v) => v is long || v is double;
            if (u.Contains("CHAR") || u.Contains("TEXT"))
            { c.Type = WireType.NVarChar; return c; }
            if (u.StartsWith("DECIMAL") && all(isNum))
            {
                c.Type = WireType.Decimal;
                var parts = u.Split('_');
                c.Scale = parts.Length == 3 ? int.Parse(parts[2], CultureInfo.InvariantCulture) : 0;
                if (parts.Length != 3 && all(v => v is double)) { c.Type = WireType.Float; }
                return c;
            }
            if (u.Contains("INT") && all(v => v is long l && l >= int.MinValue && l <= int.MaxValue)) { c.Type = WireType.Int4; return c; }
            if (u.Contains("INT") && all(isInt)) { c.Type = WireType.Int8; return c; }
            if ((u.Contains("REAL") || u.Contains("FLOA")) && all(isNum)) { c.Type = WireType.Float; return c; }
            if (u.Contains("BINARY") && all(v => v is byte[])) { c.Type = WireType.VarBinary; return c; }
            // by values
            if (rows.Any(r => r[i] is double) && !rows.Any(r => r[i] is string)) c.Type = WireType.Float;
            else c.Type = WireType.NVarChar;
            return c;
        }

        // ---------- EXEC ----------

        void Exec(List<Tok> st, Ctx ctx)
        {
            if (st.Count > 1 && st[1].IsOp("("))
            {
                // EXEC (@sql): run the string as a batch
                var tr = new Translator(st, this, v => VarIsText(v, ctx));
                int close = tr.Match(1);
                object text = Scalar("SELECT " + tr.Range(2, close), st, ctx);
                RunText(Values.ToText(text ?? ""), new Ctx { NoCount = ctx.NoCount, InProc = ctx.InProc });
                return;
            }
            // EXEC proc 'a', 'b', ...: positional arguments
            string proc = st[1].Text;
            var args = new List<object>();
            var trArgs = new Translator(st, this, v => VarIsText(v, ctx));
            if (st.Count > 2)
                foreach (var a in trArgs.Args(2, st.Count))
                    args.Add(Scalar("SELECT " + trArgs.Range(a.Item1, a.Item2), st, ctx));
            CallRoutine(proc, args);
        }

        // Runs a stored procedure, or a function's body for its RETURN value.
        object CallRoutine(string proc, IList<object> args)
        {
            string paramText = null, body = null, returns = null;
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = "SELECT params, body, returns FROM __procedures WHERE name = @n";
                cmd.Parameters.AddWithValue("@n", proc);
                using (var r = cmd.ExecuteReader())
                    if (r.Read()) { paramText = r.GetString(0); body = r.GetString(1); returns = r.IsDBNull(2) ? null : r.GetString(2); }
            }
            if (body == null) throw new TsqlException("Could not find stored procedure '" + proc + "'.", 2812);
            var ps = paramText.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => { var x = l.Split(' '); return new ProcParam { Name = x[0], Type = x[1] }; }).ToList();
            if (args.Count > ps.Count) throw new TsqlException("Procedure or function " + proc + " has too many arguments specified.", 8144);
            // CreateProc does not keep parameter defaults or OUTPUT, so every parameter must be
            // passed, by position only, while SQL Server lets a parameter with a default be left
            // out.
            if (args.Count < ps.Count) throw new TsqlException("Procedure or function '" + proc + "' expects parameter '" + ps[args.Count].Name + "', which was not supplied.", 201);
            var pctx = new Ctx { InProc = true, NoCount = nocount };
            for (int i = 0; i < ps.Count; i++)
            {
                pctx.Types[ps[i].Name] = ps[i].Type;
                pctx.Vars[ps[i].Name] = ConvertTo(args[i], ps[i].Type);
            }
            var stmts = Lexer.Split(Lexer.Tokenize(body));
            RunList(stmts, 0, stmts.Count, pctx, body);
            return ConvertTo(pctx.Result, returns);
        }

        // ---------- CREATE ----------

        void Create(List<Tok> st, Ctx ctx, string src)
        {
            int i = 1;
            string what = st[i].Up;
            switch (what)
            {
                case "DATABASE":
                    Databases.Create(st[i + 1].Text);
                    return;
                case "TABLE": CreateTable(st, i + 1, ctx); return;
                case "VIEW":
                    {
                        int asAt = st.FindIndex(i, x => x.Is("AS"));
                        string name = ObjectName(st, NameEnd(st, i + 1));
                        Ddl("CREATE VIEW " + Translator.QuoteId(name) + " AS " + Translate(st, asAt + 1, st.Count, ctx));
                        return;
                    }
                case "PROCEDURE":
                    CreateProc(st, i + 1, src);
                    return;
                case "FUNCTION":
                    RegisterFunction(CreateProc(st, i + 1, src));
                    return;
            }
            throw new TsqlException("The SQL Server stand-in does not handle CREATE " + what + ".", 50000);
        }

        static int NameEnd(List<Tok> st, int i)
        {
            while (i + 2 < st.Count && st[i + 1].IsOp(".") && st[i + 2].IsName) i += 2;
            return i;
        }

        // Keeps a procedure or scalar function (RETURNS type) with its parameters and T-SQL body.
        string CreateProc(List<Tok> st, int i, string src)
        {
            int ne = NameEnd(st, i);
            string name = st[ne].Text;
            int j = ne + 1;
            var lines = new List<string>();
            string returns = null;
            bool paren = j < st.Count && st[j].IsOp("(");
            if (paren) j++;
            while (j < st.Count && !st[j].Is("AS") && !(paren && st[j].IsOp(")") && j + 1 < st.Count && st[j + 1].Is("AS")))
            {
                if (st[j].Kind == K.Var)
                {
                    string pn = st[j].Text; j++;
                    string type = st[j].Text; j++;
                    if (j < st.Count && st[j].IsOp("(")) { while (!st[j].IsOp(")")) j++; j++; }
                    lines.Add(pn + " " + type);
                    continue;
                }
                if (st[j].Is("RETURNS")) returns = st[j + 1].Text;
                j++;
            }
            if (paren && j < st.Count && st[j].IsOp(")")) j++;
            if (j >= st.Count) throw new TsqlException("Incorrect syntax near '" + name + "'.", 102);
            int bodyStart = st[j].End;
            int bodyEnd = st[st.Count - 1].End;
            string body = src.Substring(bodyStart, bodyEnd - bodyStart);
            // INSERT OR REPLACE overwrites a procedure or function of the same name, while SQL
            // Server's CREATE fails because the object already exists.
            Exec("INSERT OR REPLACE INTO __procedures (name, params, body, returns) VALUES (@n, @p, @b, @r)", ("@n", name), ("@p", string.Join("\n", lines)), ("@b", body), ("@r", returns));
            return name;
        }

        // CREATE TABLE name (col type [IDENTITY(1,1) PRIMARY KEY] [NOT NULL | NULL] [DEFAULT (value)], ...)
        void CreateTable(List<Tok> st, int i, Ctx ctx)
        {
            int ne = NameEnd(st, i);
            string table = st[ne].Text;
            var tr = new Translator(st, this, v => VarIsText(v, ctx));
            int open = ne + 1;
            if (open >= st.Count || !st[open].IsOp("(")) throw new TsqlException("Incorrect syntax near '" + table + "'.", 102);
            var cols = tr.Args(open + 1, tr.Match(open)).Select(e => ColumnDef(st, e.Item1, e.Item2, tr));
            Ddl("CREATE TABLE " + Translator.QuoteId(table) + " (" + string.Join(", ", cols) + ")");
        }

        // Maps a T-SQL type to a SQLite column type that keeps what the result typing needs.
        public static string MapType(string type, List<string> args)
        {
            string u = type.ToUpperInvariant();
            switch (u)
            {
                case "INT": return "INT";
                case "DECIMAL": return "DECIMAL_" + args[0] + "_" + args[1];
                case "FLOAT": return "FLOAT";
                case "DATETIME": return "DATETIME";
                case "VARBINARY": return "VARBINARY_BLOB";
            }
            if (Translator.IsCharType(u))
                return args.Count > 0 && args[0].ToUpperInvariant() != "MAX" ? u + "(" + args[0] + ")" : u;
            // Types that are not mapped above and are not character types are refused, while SQL
            // Server has more, such as BIT and BIGINT.
            throw new TsqlException("Column, parameter, or variable: cannot find data type " + type + ".", 2715);
        }

        string ColumnDef(List<Tok> st, int from, int to, Translator tr)
        {
            string name = st[from].Text;
            int j = from + 1;
            string type = st[j].Text; j++;
            var args = new List<string>();
            if (j < to && st[j].IsOp("("))
            {
                int c = tr.Match(j);
                args = tr.Args(j + 1, c).Select(a => st[a.Item1].Text).ToList();
                j = c + 1;
            }
            bool identity = st.Skip(j).Take(to - j).Any(x => x.Is("IDENTITY"));
            // IDENTITY's seed and increment are not read: numbering goes on by one from the
            // largest key used, and the column becomes the primary key.
            var sb = new StringBuilder(Translator.QuoteId(name) + " " + (identity ? "INTEGER PRIMARY KEY AUTOINCREMENT" : MapType(type, args)));
            if (Translator.IsCharType(type)) sb.Append(" COLLATE NOCASE");
            while (j < to)
            {
                var k = st[j];
                if (k.Is("NOT") && j + 1 < to && st[j + 1].Is("NULL")) { if (!identity) sb.Append(" NOT NULL"); j += 2; continue; }
                if (k.Is("DEFAULT"))
                {
                    int s = ++j;
                    j = tr.Match(j) + 1;
                    sb.Append(" DEFAULT (" + tr.Range(s, j) + ")");
                    continue;
                }
                // PRIMARY KEY, UNIQUE or CHECK on other columns is skipped token by token, so no
                // such constraint is enforced.
                j++; // IDENTITY(1,1), PRIMARY KEY, NULL
            }
            return sb.ToString();
        }

        // ---------- BACKUP ----------

        void Backup(List<Tok> st, Ctx ctx)
        {
            // BACKUP DATABASE name TO DISK = 'path' [WITH ...]
            if (st.Count < 6 || !st[1].Is("DATABASE")) throw new TsqlException("Incorrect syntax near 'BACKUP'.", 102);
            string name = Databases.Find(st[2].Text);
            if (name == null) throw new TsqlException("Database '" + st[2].Text + "' does not exist. Make sure that the name is entered correctly.", 911);
            int eq = st.FindIndex(x => x.IsOp("="));
            object target = Scalar("SELECT " + Translate(st, eq + 1, eq + 2, ctx), st, ctx);
            string path = HostPath(Values.ToText(target));
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!Directory.Exists(dir))
                throw new TsqlException("Cannot open backup device '" + Values.ToText(target) + "'. Operating system error 3(The system cannot find the path specified.).", 3201);
            // An existing file is replaced, while SQL Server appends to the backup media unless
            // told otherwise. WITH options are not read, and the file written is a copy of the
            // SQLite database, not a SQL Server backup.
            if (File.Exists(path)) File.Delete(path);
            using (var c = new SqliteConnection("Data Source=" + Databases.PathOf(name) + ";Pooling=False"))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = "VACUUM INTO @p";
                    cmd.Parameters.AddWithValue("@p", path);
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
