// Stands in for SQL Server's query processor: runs a parsed T-SQL batch (control flow, transactions, SET options,
// PRINT/THROW, BACKUP/RESTORE) and sends each translated statement to PostgreSQL, answering with TDS result sets,
// row counts and errors as SQL Server does.
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Npgsql;
using Npgsql.Schema;
using NpgsqlTypes;

namespace SqlServerStandIn;

/// <summary>
/// Runs parsed T-SQL batches against PostgreSQL one statement at a time, keeps SQL Server's
/// transaction count and SET flags in the shared SessionState, and writes the results, row counts
/// and errors as TDS tokens. It covers less than SQL Server does. Savepoints are not kept, most SET
/// options are ignored, and the first error outside TRY ends the whole batch. USE works only for
/// the current database.
/// </summary>
sealed class SessionState
{
    public int TranCount;
    public long TranId, NextTranId = 1;
    public bool XactAbort, NoCount, FmtOnly, Browse;
    public int RowCount, ErrorNo;
    public int Spid = 51;
}

sealed class Finally : IDisposable
{
    readonly Action a;
    public Finally(Action a) { this.a = a; }
    public void Dispose() => a();
}

sealed class Executor
{
    readonly Catalog cat;
    readonly NpgsqlConnection pg;
    readonly TdsWriter? w;
    readonly SessionState st;
    Dictionary<string, ParamValue> vars = new(StringComparer.OrdinalIgnoreCase);
    bool rpc;
    int tryDepth;
    SqlError? caught;
    public SqlError? LastError;
    public Action<NpgsqlCommand?>? Running;     // the statement now running on PostgreSQL (cancelled on attention)

    public Executor(Catalog c, NpgsqlConnection conn, TdsWriter? writer, SessionState? state = null)
    {
        cat = c; pg = conn; w = writer; st = state ?? new SessionState();
    }

    byte DoneToken => rpc ? (byte)0xFF : (byte)0xFD;

    public void RunBatch(string sql, Dictionary<string, ParamValue>? parameters, bool isRpc = false)
    {
        rpc = isRpc;
        vars = parameters ?? new Dictionary<string, ParamValue>(StringComparer.OrdinalIgnoreCase);
        bool fmt = st.FmtOnly, browse = st.Browse;
        try
        {
            var stmts = Parser.Parse(Lexer.Lex(sql));
            foreach (var s in stmts) Exec(s);
        }
        catch (SqlError e) { Error(e); }
        catch (PostgresException e) { Error(Map(e)); }
        if (isRpc) { st.FmtOnly = fmt; st.Browse = browse; }
    }

    void Error(SqlError e)
    {
        LastError = e;
        st.ErrorNo = e.Number;
        if (st.TranCount > 0 && (st.XactAbort || pg.FullState == ConnectionState.Broken)) RollbackAll();
        if (w == null) return;
        w.Message(true, e.Number, e.State, e.Class, e.Message);
        w.Done(DoneToken, TdsWriter.DoneError, 0, 0);
    }

    // ------------------------------------------------------------- statements

    void Exec(Stmt s)
    {
        switch (s)
        {
            case BlockStmt b: foreach (var x in b.Body) Exec(x); break;
            case IfStmt i:
                if (Condition(i.Cond)) { if (i.Then != null) Exec(i.Then); }
                else if (i.Else != null) Exec(i.Else);
                break;
            case TryStmt t:
                {
                    var saved = caught;
                    try { tryDepth++; Exec(t.Try); }
                    catch (Exception ex) when (ex is SqlError || ex is PostgresException)
                    {
                        tryDepth--;
                        caught = ex as SqlError ?? Map((PostgresException)ex);
                        st.ErrorNo = caught.Number;
                        try { Exec(t.Catch); } finally { caught = saved; }
                        return;
                    }
                    tryDepth--;
                    break;
                }
            case TranStmt t: Tran(t.Op, null); break;
            case SetStmt s2: Set(s2.T); break;
            case PrintStmt p:
                {
                    var r = Scalar(Translator.Expression(p.Expr, false));
                    w?.Message(false, 0, 1, 0, r?.ToString() ?? "");
                    break;
                }
            case ThrowStmt th:
                {
                    if (th.Args.Count == 0)
                    {
                        if (caught == null) throw new SqlError(10704, 15, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
                        throw caught;
                    }
                    var parts = new List<List<Tok>> { new() };
                    foreach (var k in th.Args) { if (k.IsOp(",")) parts.Add(new()); else parts[^1].Add(k); }
                    string Val(List<Tok> e) => Scalar(Translator.Expression(e, false))?.ToString() ?? "";
                    // The state falls back to 1 when only two arguments are given, whereas SQL
                    // Server's THROW requires all three of error number, message and state.
                    throw new SqlError(int.Parse(Val(parts[0])), 16, Val(parts[1]), (byte)int.Parse(parts.Count > 2 ? Val(parts[2]) : "1"));
                }
            case SqlStmt q: Sql(q); break;
        }
    }

    bool Condition(List<Tok> cond)
    {
        var v = Scalar(Translator.Expression(cond, true));
        return v != null && Convert.ToInt32(v) == 1;
    }

    object? Scalar(Translated t)
    {
        var cmd = t.Cmds[0];
        return Guard(() =>
        {
            using var c = new NpgsqlCommand(cmd.Sql, pg);
            foreach (var p in Bind(cmd)) c.Parameters.Add(p);
            Running?.Invoke(c);
            try { var v = c.ExecuteScalar(); return v is DBNull ? null : v; }
            finally { Running?.Invoke(null); }
        });
    }

    void Set(List<Tok> t)
    {
        string opt = t[0].U;
        bool on = t.Count > 1 && t[^1].Is("ON");
        switch (opt)
        {
            case "XACT_ABORT": st.XactAbort = on; break;
            case "NOCOUNT": st.NoCount = on; break;
            case "FMTONLY": st.FmtOnly = on; break;
            case "NO_BROWSETABLE": st.Browse = on; break;
            default:
                if (t[0].K != TK.Word) throw new SqlError(102, 15, "Incorrect syntax near 'SET'.");
                // Unlike SQL Server, which applies these options, the stub accepts and ignores
                // them, so for example SET DATEFORMAT does not change how dates are read and SET
                // TRANSACTION ISOLATION LEVEL does not change later transactions.
                break;   // ANSI_NULLS, QUOTED_IDENTIFIER, TEXTSIZE, DATEFORMAT, TRANSACTION ISOLATION LEVEL ...: nothing to do
        }
    }

    // ------------------------------------------------------------- transactions

    public void Tran(string op, string? isolation)
    {
        switch (op)
        {
            case "BEGIN":
                if (st.TranCount == 0)
                {
                    Run("BEGIN" + (isolation != null ? " ISOLATION LEVEL " + isolation : ""));
                    st.TranId = st.NextTranId++;
                    w?.EnvChangeBin(8, BitConverter.GetBytes(st.TranId), Array.Empty<byte>());
                }
                st.TranCount++;
                break;
            case "COMMIT":
                if (st.TranCount == 0) throw new SqlError(3902, 16, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                if (st.TranCount == 1)
                {
                    try { Run("COMMIT"); }
                    finally { st.TranCount = 0; w?.EnvChangeBin(9, Array.Empty<byte>(), BitConverter.GetBytes(st.TranId)); }
                }
                else st.TranCount--;
                break;
            case "ROLLBACK":
                if (st.TranCount == 0) throw new SqlError(3903, 16, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
                // This always undoes the whole transaction and resets the count to zero, whereas
                // SQL Server's ROLLBACK TRANSACTION with a savepoint name rolls back only to that
                // savepoint and leaves @@TRANCOUNT unchanged.
                RollbackAll();
                break;
            case "SAVE":
                // SAVE TRANSACTION is a no-op in this stub, while SQL Server records a savepoint
                // that a later ROLLBACK can name.
                break;
        }
    }

    public void RollbackAll()
    {
        try { if (pg.FullState != ConnectionState.Broken) Run("ROLLBACK"); } catch (Exception) { }
        if (st.TranCount > 0) w?.EnvChangeBin(10, Array.Empty<byte>(), BitConverter.GetBytes(st.TranId));
        st.TranCount = 0;
    }

    void Run(string sql) { using var c = new NpgsqlCommand(sql, pg); c.ExecuteNonQuery(); }

    // inside a transaction a failed statement is undone alone, as SQL Server does, so the transaction stays usable
    T Guard<T>(Func<T> f)
    {
        if (st.TranCount == 0) return f();
        Run("SAVEPOINT __stmt");
        try { var r = f(); Run("RELEASE SAVEPOINT __stmt"); return r; }
        catch (Exception e) when (e is PostgresException || e is SqlError)
        {
            try { Run("ROLLBACK TO SAVEPOINT __stmt"); } catch (PostgresException) { }
            throw;
        }
    }

    // ------------------------------------------------------------- one statement

    void Sql(SqlStmt q)
    {
        string key = q.Key;
        if (key == "BACKUP" || key == "RESTORE") { BackupRestore(q); return; }
        // Only the database already in use is accepted, and any other name raises error 40508,
        // whereas SQL Server switches the session to the named database.
        if (key == "USE") { if (!string.Equals(q.T[1].S, cat.Name, StringComparison.OrdinalIgnoreCase)) throw new SqlError(40508, 16, "USE statement is not supported to switch between databases."); return; }
        var t = Translator.Translate(q);
        if (t.Kind == "DDL")
        {
            if (st.FmtOnly) return;
            try { Guard(() => { foreach (var c in t.Cmds) Run(c.Sql); return 0; }); }
            finally { cat.Invalidate(); }
            w?.Done(DoneToken, 0, 0xC6, 0);
            return;
        }
        ushort curCmd = t.Kind switch { "INSERT" => 0xC3, "UPDATE" => 0xC5, "DELETE" => 0xC4, _ => 0xC1 };
        var pc = t.Cmds[0];
        var rows = new List<object?[]>();
        List<NpgsqlDbColumn>? schema = null;
        int affected = 0;
        bool fmt = st.FmtOnly;
        if (fmt && t.Kind != "SELECT") return;
        Guard(() =>
        {
            using var cmd = new NpgsqlCommand(pc.Sql, pg);
            foreach (var p in Bind(pc)) cmd.Parameters.Add(p);
            Running?.Invoke(cmd);
            using var done = new Finally(() => Running?.Invoke(null));
            using var r = cmd.ExecuteReader(fmt ? CommandBehavior.SchemaOnly : CommandBehavior.Default);
            if (r.FieldCount > 0)
            {
                schema = r.GetColumnSchema().ToList();
                while (!fmt && r.Read())
                {
                    var row = new object?[r.FieldCount];
                    for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : Get(r, i);
                    rows.Add(row);
                }
            }
            affected = r.RecordsAffected;
            return 0;
        });
        if (fmt)
        {
            if (schema != null) SendResult(schema, rows, t.Spell);
            w?.Done(DoneToken, 0, curCmd, 0);
            return;
        }
        if (schema != null) SendResult(schema, rows, t.Spell);
        long count = t.Kind == "SELECT" ? rows.Count : Math.Max(affected, 0);
        st.RowCount = (int)count;
        w?.Done(DoneToken, st.NoCount ? (ushort)0 : TdsWriter.DoneCount, curCmd, count);
    }

    static object? Get(NpgsqlDataReader r, int i)
    {
        var tn = r.GetDataTypeName(i);
        if (tn == "numeric") return r.GetDecimal(i);
        if (tn.StartsWith("timestamp with time zone")) return r.GetFieldValue<DateTimeOffset>(i).LocalDateTime;
        if (tn.StartsWith("timestamp") || tn == "date") return r.GetDateTime(i);
        if (tn.StartsWith("time")) return r.GetFieldValue<TimeSpan>(i);
        var v = r.GetValue(i);
        return v;
    }

    void SendResult(List<NpgsqlDbColumn> schema, List<object?[]> rows, Dictionary<string, string> spell)
    {
        var oids = schema.Select(c => c.TableOID).Where(o => o != 0).Distinct().ToList();
        if (oids.Count > 0) Catalogs.LoadColumns(cat, pg, oids);
        var cols = new List<ColInfo>();
        var tables = new List<(string schema, string name)>();
        for (int i = 0; i < schema.Count; i++)
        {
            var dc = schema[i];
            ColMeta? m = null;
            if (dc.TableOID != 0 && (dc.ColumnAttributeNumber ?? 0) > 0) cat.Cols.TryGetValue((dc.TableOID, (int)dc.ColumnAttributeNumber!), out m);
            string pgName = dc.ColumnName;
            var ci = new ColInfo();
            if (pgName == "?column?") ci.Name = "";
            else if (spell.TryGetValue(pgName, out var sp)) ci.Name = sp;
            else if (m != null && m.Column == pgName) ci.Name = m.ColumnOrig;
            else ci.Name = pgName;
            ci.Type = m?.Type ?? FromPg(dc, rows, i);
            if (m != null)
            {
                ci.Nullable = !m.NotNull; ci.Identity = m.Identity; ci.Key = m.Key; ci.Updatable = !m.Identity; ci.Expression = false;
                ci.BaseColumn = m.ColumnOrig;
                int ti = tables.IndexOf((m.Schema, m.TableOrig));
                if (ti < 0) { tables.Add((m.Schema, m.TableOrig)); ti = tables.Count - 1; }
                ci.TableNum = ti + 1;
            }
            if (!ci.Nullable && rows.Any(r => r[i] == null)) ci.Nullable = true;
            cols.Add(ci);
        }
        if (w == null) return;
        w.B(0x81); w.U16(cols.Count);
        foreach (var c in cols)
        {
            w.I32(0);
            int flags = (c.Nullable ? 0x1 : 0) | (c.Updatable ? 0x8 : 0) | (c.Identity ? 0x10 : 0) | (c.Expression ? 0x20 : 0)
                        | (st.Browse && c.Key ? 0x4000 : 0);
            w.U16(flags);
            Values.WriteTypeInfo(w, c.Type, c.Nullable);
            w.BVarChar(c.Name);
        }
        if (st.Browse)
        {
            w.Token(0xA4, x =>
            {
                foreach (var (s, n) in tables) { x.B(2); x.UsVarChar(s); x.UsVarChar(n); }
            });
            w.Token(0xA5, x =>
            {
                for (int i = 0; i < cols.Count; i++)
                {
                    var c = cols[i];
                    bool diff = c.BaseColumn != null && !string.Equals(c.BaseColumn, c.Name, StringComparison.Ordinal);
                    x.B((byte)(i + 1)); x.B((byte)c.TableNum);
                    x.B((byte)((c.Expression ? 0x4 : 0) | (c.Key ? 0x8 : 0) | (diff ? 0x20 : 0)));
                    if (diff) x.BVarChar(c.BaseColumn!);
                }
            });
        }
        foreach (var row in rows)
        {
            w.B(0xD1);
            for (int i = 0; i < cols.Count; i++) Values.WriteValue(w, cols[i].Type, row[i], cols[i].Nullable);
        }
    }

    static SqlType FromPg(NpgsqlDbColumn dc, List<object?[]> rows, int i)
    {
        string tn = dc.DataTypeName;
        switch (tn)
        {
            case "integer": return SqlType.Parse("int");
            case "smallint": return SqlType.Parse("smallint");
            case "bigint": return SqlType.Parse("bigint");
            case "real": return SqlType.Parse("real");
            case "double precision": return SqlType.Parse("float");
            case "boolean": return SqlType.Parse("bit");
            case "date": return SqlType.Parse("date");
            case "bytea": return SqlType.Parse("varbinary(max)");
            case "uuid": return SqlType.Parse("uniqueidentifier");
            case "text": return SqlType.Parse("nvarchar(max)");
            case "numeric":
                {
                    if (dc.NumericPrecision is int p && p > 0) return SqlType.Parse($"decimal({p},{dc.NumericScale ?? 0})");
                    int scale = 0, intDigits = 1;
                    foreach (var row in rows)
                        if (row[i] is decimal d)
                        {
                            scale = Math.Max(scale, (decimal.GetBits(d)[3] >> 16) & 0xFF);
                            intDigits = Math.Max(intDigits, decimal.Truncate(Math.Abs(d)).ToString(CultureInfo.InvariantCulture).Length);
                        }
                    scale = Math.Min(scale, 38 - intDigits);
                    return SqlType.Parse($"decimal(38,{scale})");
                }
        }
        if (tn.StartsWith("timestamp")) return SqlType.Parse("datetime");
        if (tn.StartsWith("time")) return SqlType.Parse("time(6)");
        if (tn.StartsWith("character varying") && dc.ColumnSize is int n && n > 0 && n <= 4000) return SqlType.Parse($"nvarchar({n})");
        if (tn.StartsWith("character") && dc.ColumnSize is int n2 && n2 > 0 && n2 <= 4000) return SqlType.Parse($"nchar({n2})");
        return SqlType.Parse("nvarchar(max)");
    }

    // ------------------------------------------------------------- parameters

    static string PgTypeName(NpgsqlDbType t) => t switch
    {
        NpgsqlDbType.Smallint => "smallint", NpgsqlDbType.Integer => "integer", NpgsqlDbType.Bigint => "bigint",
        NpgsqlDbType.Real => "real", NpgsqlDbType.Double => "double precision", NpgsqlDbType.Numeric => "numeric",
        NpgsqlDbType.Timestamp => "timestamp", NpgsqlDbType.Date => "date", NpgsqlDbType.Time => "time",
        NpgsqlDbType.TimestampTz => "timestamptz", NpgsqlDbType.Bytea => "bytea", NpgsqlDbType.Uuid => "uuid",
        NpgsqlDbType.Unknown => "unknown", _ => "text"
    };

    List<NpgsqlParameter> Bind(PgCommand cmd)
    {
        var vals = new List<ParamValue>();
        foreach (var key in cmd.Params)
        {
            if (key.StartsWith("'")) { vals.Add(new ParamValue { PgType = NpgsqlDbType.Unknown, Value = key[1..] }); continue; }
            if (key.StartsWith("@@"))
            {
                // @@VERSION is a fixed string here, whereas SQL Server reports its actual product
                // and build.
                object v = key switch
                {
                    "@@TRANCOUNT" => st.TranCount, "@@ROWCOUNT" => st.RowCount, "@@ERROR" => st.ErrorNo, "@@SPID" => st.Spid,
                    "@@VERSION" => "Microsoft SQL Server 2019 (stand-in on PostgreSQL)", "@@SERVERNAME" => Program.ServerName,
                    _ => throw new SqlError(137, 15, $"Must declare the scalar variable \"{key}\".")
                };
                vals.Add(new ParamValue { PgType = v is string ? NpgsqlDbType.Text : NpgsqlDbType.Integer, Value = v });
                continue;
            }
            if (!vars.TryGetValue(key, out var pv)) throw new SqlError(137, 15, $"Must declare the scalar variable \"{key}\".");
            vals.Add(pv);
        }
        string[]? types = null;
        if (vals.Any(v => v.IsString)) types = Infer(cmd.Sql, vals);
        var r = new List<NpgsqlParameter>();
        for (int i = 0; i < vals.Count; i++)
        {
            var v = vals[i];
            if (!v.IsString) { r.Add(new NpgsqlParameter { NpgsqlDbType = v.PgType, Value = v.Value ?? DBNull.Value }); continue; }
            r.Add(ConvertString(v.Value as string, types![i]));
        }
        return r;
    }

    string[] Infer(string sql, List<ParamValue> vals)
    {
        var decl = vals.Select(v => PgTypeName(v.IsString ? NpgsqlDbType.Unknown : v.PgType)).ToArray();
        string key = string.Join(",", decl) + "|" + sql;
        if (cat.ParamTypes.TryGetValue(key, out var cached)) return cached;
        bool inTx = st.TranCount > 0;
        for (int attempt = 0; attempt <= vals.Count; attempt++)
        {
            if (inTx) Run("SAVEPOINT __infer");
            try
            {
                Run($"PREPARE __infer ({string.Join(", ", decl)}) AS {sql}");
                string[] types;
                using (var c = new NpgsqlCommand("SELECT parameter_types::text[] FROM pg_prepared_statements WHERE name = '__infer'", pg))
                    types = (string[])c.ExecuteScalar()!;
                Run("DEALLOCATE __infer");
                if (inTx) Run("RELEASE SAVEPOINT __infer");
                cat.ParamTypes[key] = types;
                return types;
            }
            catch (PostgresException e)
            {
                if (inTx) Run("ROLLBACK TO SAVEPOINT __infer");
                var m = Regex.Match(e.MessageText, @"\$(\d+)");
                if (e.SqlState == "42P18" && m.Success) { decl[int.Parse(m.Groups[1].Value) - 1] = "text"; continue; }
                throw;
            }
        }
        throw new SqlError(8180, 16, "Statement(s) could not be prepared.");
    }

    static NpgsqlParameter ConvertString(string? s, string pgType)
    {
        NpgsqlParameter P(NpgsqlDbType t, object? v) => new() { NpgsqlDbType = t, Value = v ?? DBNull.Value };
        switch (pgType)
        {
            case "integer": case "smallint": case "bigint":
                {
                    var t = pgType == "integer" ? NpgsqlDbType.Integer : pgType == "smallint" ? NpgsqlDbType.Smallint : NpgsqlDbType.Bigint;
                    if (s == null) return P(t, null);
                    var x = s.Trim();
                    if (x == "") return P(t, pgType == "bigint" ? 0L : pgType == "integer" ? 0 : (short)0);
                    if (x.Equals("true", StringComparison.OrdinalIgnoreCase)) x = "1";
                    if (x.Equals("false", StringComparison.OrdinalIgnoreCase)) x = "0";
                    if (!long.TryParse(x, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out long l))
                        throw new SqlError(245, 16, $"Conversion failed when converting the nvarchar value '{s}' to data type {(pgType == "integer" ? "int" : pgType)}.");
                    return pgType == "bigint" ? P(t, l) : pgType == "integer" ? P(t, checked((int)l)) : P(t, checked((short)l));
                }
            case "numeric":
                {
                    if (s == null) return P(NpgsqlDbType.Numeric, null);
                    if (!decimal.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var d))
                        throw new SqlError(8114, 16, "Error converting data type nvarchar to numeric.");
                    return P(NpgsqlDbType.Numeric, d);
                }
            case "real": case "double precision":
                {
                    var t = pgType == "real" ? NpgsqlDbType.Real : NpgsqlDbType.Double;
                    if (s == null) return P(t, null);
                    var x = s.Trim();
                    if (x == "") return P(t, pgType == "real" ? 0f : 0d);
                    if (!double.TryParse(x, NumberStyles.Float, CultureInfo.InvariantCulture, out var d))
                        throw new SqlError(8114, 16, $"Error converting data type nvarchar to {(pgType == "real" ? "real" : "float")}.");
                    return pgType == "real" ? P(t, (float)d) : P(t, d);
                }
            case "timestamp without time zone": case "date":
                {
                    var t = pgType == "date" ? NpgsqlDbType.Date : NpgsqlDbType.Timestamp;
                    if (s == null) return P(t, null);
                    return P(t, ParseDate(s));
                }
            case "boolean":
                return P(NpgsqlDbType.Boolean, s == null ? null : Values.ToBool(s));
            case "bytea":
                if (s == null) return P(NpgsqlDbType.Bytea, null);
                throw new SqlError(257, 16, "Implicit conversion from data type nvarchar to varbinary(max) is not allowed. Use the CONVERT function to run this query.");
            case "uuid":
                if (s == null) return P(NpgsqlDbType.Uuid, null);
                if (!Guid.TryParse(s, out var g)) throw new SqlError(8169, 16, "Conversion failed when converting from a character string to uniqueidentifier.");
                return P(NpgsqlDbType.Uuid, g);
            default:
                return P(NpgsqlDbType.Text, s);
        }
    }

    static readonly string[] DateFormats =
    {
        "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyyMMdd", "yyyyMMdd HH:mm:ss.FFF",
        "yyyy/MM/dd HH:mm:ss.FFF", "yyyy/MM/dd", "yyy-MM-dd  hh:mm", "yyyy-MM-dd  hh:mm", "yyyy-MM-dd HH:mm", "yyyy/MM/dd HH:mm", "yyyy/MM/dd hh:mm:ss tt",
        "M/d/yyyy h:mm:ss tt", "M/d/yyyy H:mm:ss", "M/d/yyyy H:mm", "M/d/yyyy", "MM/dd/yyyy HH:mm:ss", "M-d-yyyy", "d MMM yyyy", "MMM d yyyy h:mmtt", "MMM d yyyy"
    };

    public static DateTime ParseDate(string s)
    {
        var x = s.Trim();
        if (x == "") return new DateTime(1900, 1, 1);
        if (DateTime.TryParseExact(x, DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var d)) return d;
        if (DateTime.TryParse(x, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
        throw new SqlError(241, 16, "Conversion failed when converting date and/or time from character string.");
    }

    // ------------------------------------------------------------- BACKUP / RESTORE

    void BackupRestore(SqlStmt q)
    {
        var t = q.T;
        bool backup = q.Key == "BACKUP";
        if (t.Count < 3 || !t[1].Is("DATABASE")) throw new SqlError(102, 15, $"Incorrect syntax near '{q.Key}'.");
        string db = t[2].S;
        int i = 3;
        if (!(i < t.Count && t[i].Is(backup ? "TO" : "FROM"))) throw new SqlError(102, 15, $"Incorrect syntax near '{db}'.");
        i++;
        if (!(i + 2 < t.Count && t[i].Is("DISK") && t[i + 1].IsOp("="))) throw new SqlError(102, 15, "Incorrect syntax: DISK = expected.");
        var v = t[i + 2];
        string? path = v.K == TK.Str ? v.S : v.K == TK.Var && vars.TryGetValue(v.S, out var pv) ? pv.Value as string : null;
        if (v.K == TK.Var && !vars.ContainsKey(v.S)) throw new SqlError(137, 15, $"Must declare the scalar variable \"{v.S}\".");
        if (string.IsNullOrEmpty(path)) throw new SqlError(3201, 16, "Cannot open backup device ''.");
        if (st.TranCount > 0) throw new SqlError(3021, 16, $"Cannot perform a {(backup ? "backup" : "restore")} operation within a transaction.");
        if (backup)
        {
            Catalogs.Backup(db, path);
            w?.Message(false, 3014, 1, 0, $"BACKUP DATABASE successfully processed for database '{db}'.");
        }
        else
        {
            Catalogs.Restore(db, path, cat.Name);
            w?.Message(false, 3014, 1, 0, $"RESTORE DATABASE successfully processed for database '{db}'.");
        }
        w?.Done(DoneToken, 0, 0, 0);
    }

    // ------------------------------------------------------------- PostgreSQL errors as SQL Server errors

    public static SqlError Map(PostgresException e)
    {
        string m = e.MessageText;
        string Q1() { var x = Regex.Match(m, "\"([^\"]+)\""); return x.Success ? x.Groups[1].Value : ""; }
        return e.SqlState switch
        {
            "23505" => new SqlError(2627, 14, $"Violation of PRIMARY KEY or UNIQUE KEY constraint '{e.ConstraintName}'. Cannot insert duplicate key in object 'dbo.{e.TableName}'. {e.Detail}"),
            "23502" => new SqlError(515, 16, $"Cannot insert the value NULL into column '{e.ColumnName}', table 'dbo.{e.TableName}'; column does not allow nulls. INSERT fails."),
            "23503" => new SqlError(547, 16, $"The statement conflicted with the FOREIGN KEY constraint \"{e.ConstraintName}\"."),
            "23514" => new SqlError(547, 16, $"The statement conflicted with the CHECK constraint \"{e.ConstraintName}\"."),
            "42P01" => new SqlError(208, 16, $"Invalid object name '{Q1()}'."),
            "42703" => new SqlError(207, 16, $"Invalid column name '{Q1()}'."),
            "42P07" => new SqlError(2714, 16, $"There is already an object named '{Q1()}' in the database."),
            "42701" => new SqlError(2705, 16, $"Column names in each table must be unique. Column name '{Q1()}' is specified more than once."),
            "42601" => new SqlError(102, 15, "Incorrect syntax: " + m),
            "42883" => new SqlError(402, 16, "The data types are incompatible: " + m),
            "42804" => new SqlError(206, 16, "Operand type clash: " + m),
            "22P02" or "22007" or "22008" => new SqlError(m.StartsWith("Conversion failed when converting date") ? 241 : 245, 16, m.StartsWith("Conversion failed") ? m : "Conversion failed: " + m),
            "22001" => new SqlError(8152, 16, "String or binary data would be truncated."),
            "22003" => new SqlError(8115, 16, "Arithmetic overflow error converting expression to data type: " + m),
            "22012" => new SqlError(8134, 16, "Divide by zero error encountered."),
            "25P02" => new SqlError(3930, 16, "The current transaction cannot be committed and cannot support operations that write to the log file. Roll back the transaction."),
            "40P01" => new SqlError(1205, 13, "Transaction was deadlocked on lock resources with another process and has been chosen as the deadlock victim. Rerun the transaction."),
            "42710" => new SqlError(2714, 16, $"There is already an object named '{Q1()}' in the database."),
            _ => new SqlError(50000, 16, m)
        };
    }
}
