// Stands in for SQL Server's T-SQL dialect: rewrites one T-SQL statement into PostgreSQL SQL
// (names, TOP, APPLY, OUTPUT, hints, built-in functions, CONVERT styles, FORMAT, DDL with IDENTITY/DEFAULT).
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

sealed class PgCommand
{
    public string Sql = "";
    public List<string> Params = new();          // per $n: "@name", "@@SYSVAR" or "'" + literal string
}

sealed class Translated
{
    public string Kind = "";                     // SELECT INSERT UPDATE DELETE DDL
    public List<PgCommand> Cmds = new();
    public Dictionary<string, string> Spell = new();   // lower-case name -> spelling in the statement
}

sealed class SqlType
{
    public string Name = "";       // sql server type name, lower case
    public int Len;                // chars/bytes, -1 = max
    public int Prec, Scale;
    public string Pg = "";
    public bool IsString => Name is "nvarchar" or "varchar" or "nchar" or "char" or "text" or "ntext" or "sysname";
    public string Decl => Name switch
    {
        "nvarchar" or "varchar" or "nchar" or "char" or "varbinary" or "binary" => Name + "(" + (Len < 0 ? "max" : Len.ToString()) + ")",
        "decimal" or "numeric" => Name + "(" + Prec + "," + Scale + ")",
        "datetime2" or "time" => Name + "(" + Scale + ")",
        _ => Name
    };

    public static SqlType Parse(string decl)
    {
        decl = decl.Trim().ToLowerInvariant();
        string name = decl; var args = new List<string>();
        int p = decl.IndexOf('(');
        if (p >= 0) { name = decl[..p].Trim(); args = decl[(p + 1)..decl.LastIndexOf(')')].Split(',').Select(a => a.Trim()).ToList(); }
        return Make(name, args, true);
    }

    public static SqlType Make(string name, List<string> args, bool ddl)
    {
        name = name.ToLowerInvariant();
        int A(int i, int def) => i < args.Count ? (args[i] == "max" ? -1 : int.Parse(args[i], CultureInfo.InvariantCulture)) : def;
        var t = new SqlType { Name = name };
        switch (name)
        {
            case "int": case "integer": t.Name = "int"; t.Pg = "integer"; break;
            case "bigint": t.Pg = "bigint"; break;
            case "smallint": t.Pg = "smallint"; break;
            // tinyint and bit both become an unchecked smallint. A tinyint column accepts values
            // outside 0 to 255, and a bit keeps values such as 2 or -1, unlike SQL Server, which
            // rejects the first and stores 1 for any nonzero bit.
            case "tinyint": t.Pg = "smallint"; break;
            case "bit": t.Pg = "smallint"; break;
            case "float": { int n = A(0, 53); if (n <= 24) { t.Name = "real"; t.Pg = "real"; } else t.Pg = "double precision"; break; }
            case "real": t.Pg = "real"; break;
            case "decimal": case "numeric": t.Prec = A(0, 18); t.Scale = A(1, 0); t.Pg = $"numeric({t.Prec},{t.Scale})"; break;
            case "money": t.Name = "decimal"; t.Prec = 19; t.Scale = 4; t.Pg = "numeric(19,4)"; break;
            case "smallmoney": t.Name = "decimal"; t.Prec = 10; t.Scale = 4; t.Pg = "numeric(10,4)"; break;
            case "datetime": t.Pg = "timestamp"; break;
            case "smalldatetime": t.Name = "datetime"; t.Pg = "timestamp(0)"; break;
            // The PostgreSQL precision is capped at 6, so datetime2(7) and time(7) keep
            // microseconds rather than SQL Server's 100-nanosecond steps.
            case "datetime2": t.Scale = A(0, 7); t.Pg = $"timestamp({Math.Min(t.Scale, 6)})"; break;
            case "date": t.Pg = "date"; break;
            case "time": t.Scale = A(0, 7); t.Pg = $"time({Math.Min(t.Scale, 6)})"; break;
            case "datetimeoffset": t.Pg = "timestamptz"; break;
            case "nvarchar": case "varchar": case "sysname":
                if (name == "sysname") { t.Name = "nvarchar"; t.Len = 128; } else t.Len = A(0, ddl ? 1 : 30);
                // Outside DDL the length is dropped from the PostgreSQL type, so CAST(x AS
                // varchar(5)) does not shorten a longer value, unlike SQL Server, which truncates
                // it to 5 characters.
                t.Pg = t.Len < 0 ? "text" : (ddl ? $"varchar({t.Len})" : "varchar");
                break;
            case "nchar": case "char": t.Len = A(0, ddl ? 1 : 30); t.Pg = ddl ? $"char({t.Len})" : "char(" + t.Len + ")"; break;
            // xml and sql_variant become nvarchar(max) stored as text, with no XML checking and no
            // base type kept for a variant value, unlike SQL Server.
            case "text": case "ntext": case "xml": case "sql_variant": t.Name = "nvarchar"; t.Len = -1; t.Pg = "text"; break;
            case "varbinary": case "binary": t.Len = A(0, ddl ? 1 : 30); t.Name = "varbinary"; t.Pg = "bytea"; break;
            // timestamp and rowversion become plain bytea that nothing fills in, unlike SQL
            // Server, which writes a new row version on each insert and update.
            case "image": case "rowversion": case "timestamp": t.Name = "varbinary"; t.Len = -1; t.Pg = "bytea"; break;
            case "uniqueidentifier": t.Pg = "uuid"; break;
            default: throw new SqlError(2715, 16, $"Column, parameter, or variable #1: Cannot find data type {name}.");
        }
        return t;
    }
}

sealed class Translator
{
    readonly List<Tok> T;
    readonly PgCommand cmd = new();
    readonly Dictionary<string, int> paramIndex = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, string> spell = new();
    bool paramStrings;
    string? returning;

    Translator(List<Tok> t) { T = t; }

    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT","FROM","WHERE","AND","OR","NOT","NULL","IS","IN","EXISTS","BETWEEN","AS","ON","JOIN","LEFT","RIGHT","INNER",
        "OUTER","FULL","CROSS","GROUP","BY","ORDER","HAVING","DISTINCT","ALL","UNION","EXCEPT","INTERSECT","CASE","WHEN","THEN",
        "ELSE","END","ASC","DESC","INSERT","INTO","VALUES","UPDATE","SET","DELETE","OVER","PARTITION","ROWS","RANGE","UNBOUNDED",
        "PRECEDING","FOLLOWING","CURRENT","ROW","DEFAULT","PRIMARY","KEY","FOREIGN","REFERENCES","UNIQUE","CONSTRAINT","CHECK",
        "INDEX","TABLE","CREATE","ALTER","DROP","ADD","COLUMN","ESCAPE","FOR","OFFSET","FETCH","NEXT","ONLY","TRUE","FALSE",
        "SOME","ANY","NULLS","FIRST","LAST","TRUNCATE","INCLUDE","CASCADE","NO","ACTION","WITHIN","WITH"
    };

    static readonly HashSet<string> Funcs = new(StringComparer.OrdinalIgnoreCase)
    {
        "ISNULL","GETDATE","SYSDATETIME","GETUTCDATE","SYSUTCDATETIME","SCOPE_IDENTITY","IDENT_CURRENT","OBJECT_ID","COL_LENGTH","LEN","DATALENGTH",
        "NCHAR","CHAR","CHARINDEX","COUNT","COUNT_BIG","SUM","CAST","TRY_CAST","CONVERT","TRY_CONVERT","FORMAT","DATEDIFF",
        "DATEADD","DATEPART","DATENAME","YEAR","MONTH","DAY","DATEFROMPARTS","IIF","NEWID","SUBSTRING","ROUND","ISNUMERIC",
        "DB_NAME","SUSER_SNAME","SUSER_NAME","USER_NAME","HOST_NAME","STR","REPLICATE","SPACE","ABS","FLOOR","CEILING","POWER",
        "SQRT","SIGN","LTRIM","RTRIM","TRIM","UPPER","LOWER","REPLACE","LEFT","RIGHT","CONCAT","COALESCE","NULLIF","MIN","MAX",
        "AVG","ROW_NUMBER","RANK","DENSE_RANK","NTILE","LAG","LEAD","REVERSE","ASCII","UNICODE","STRING_AGG","EOMONTH","STDEV"
    };

    public static Translated Translate(SqlStmt st)
    {
        var tr = new Translator(st.T);
        var r = new Translated();
        string key = st.Key;
        if (key == "WITH")
        {
            int depth = 0; key = "SELECT";
            foreach (var k in st.T)
            {
                if (k.IsOp("(")) depth++; else if (k.IsOp(")")) depth--;
                else if (depth == 0 && (k.Is("INSERT") || k.Is("UPDATE") || k.Is("DELETE"))) { key = k.U; break; }
            }
        }
        switch (key)
        {
            case "SELECT":
            case "INSERT":
            case "UPDATE":
            case "DELETE":
                r.Kind = key;
                tr.paramStrings = key is "INSERT" or "UPDATE";
                int start = 0;
                var sb = new StringBuilder();
                if (key == "INSERT" && st.T.Count > 1 && !st.T[1].Is("INTO")) { sb.Append("INSERT INTO "); start = 1; }
                sb.Append(tr.Range(start, st.T.Count, true));
                if (tr.returning != null) sb.Append(" RETURNING ").Append(tr.returning);
                tr.cmd.Sql = sb.ToString();
                r.Cmds.Add(tr.cmd);
                break;
            case "TRUNCATE":
                r.Kind = "DELETE";
                tr.cmd.Sql = "TRUNCATE TABLE " + tr.TableName(st.T.Count > 1 && st.T[1].Is("TABLE") ? 2 : 1, out _).pg;
                r.Cmds.Add(tr.cmd);
                break;
            case "CREATE":
            case "ALTER":
            case "DROP":
                r.Kind = "DDL";
                foreach (var s in tr.Ddl()) r.Cmds.Add(new PgCommand { Sql = s });
                break;
            default:
                throw new SqlError(2812, 16, $"The statement '{key}' is not supported by this server.");
        }
        r.Spell = tr.spell;
        return r;
    }

    // expression (IF condition, PRINT argument) evaluated through a SELECT
    public static Translated Expression(List<Tok> expr, bool condition)
    {
        var tr = new Translator(expr);
        string e = tr.Range(0, expr.Count, false);
        tr.cmd.Sql = condition ? "SELECT CASE WHEN " + e + " THEN 1 ELSE 0 END" : "SELECT CAST(" + e + " AS text)";
        var r = new Translated { Kind = "SELECT" };
        r.Cmds.Add(tr.cmd);
        return r;
    }

    // ---------------------------------------------------------------- helpers

    int Match(int i)
    {
        int d = 0;
        for (int j = i; j < T.Count; j++)
        {
            if (T[j].IsOp("(")) d++;
            else if (T[j].IsOp(")")) { d--; if (d == 0) return j; }
        }
        throw new SqlError(102, 15, "Incorrect syntax near '('.");
    }

    List<(int s, int e)> Split(int a, int b)
    {
        var r = new List<(int, int)>();
        int d = 0, s = a;
        for (int j = a; j < b; j++)
        {
            if (T[j].IsOp("(")) d++;
            else if (T[j].IsOp(")")) d--;
            else if (d == 0 && T[j].IsOp(",")) { r.Add((s, j)); s = j + 1; }
        }
        if (b > a) r.Add((s, b));
        return r;
    }

    public static string Q(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";
    static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

    string Ident(Tok k, bool alias)
    {
        string low = k.S.ToLowerInvariant();
        if (alias || !spell.ContainsKey(low)) spell[low] = k.S;
        return Q(k.S);
    }

    string Param(string key)
    {
        if (key.StartsWith("'") || !paramIndex.TryGetValue(key, out int n))
        {
            cmd.Params.Add(key);
            n = cmd.Params.Count;
            if (!key.StartsWith("'")) paramIndex[key] = n;
        }
        return "$" + n;
    }

    sealed class Out
    {
        readonly StringBuilder sb = new();
        public void Add(string s)
        {
            if (s.Length == 0) return;
            if (sb.Length > 0)
            {
                char last = sb[^1];
                bool noSpace = s == "." || s == "," || s == ")" || last == '.' || last == '(' || s.StartsWith("::");
                if (!noSpace) sb.Append(' ');
            }
            sb.Append(s);
        }
        public override string ToString() => sb.ToString();
    }

    // translates T[s..e) ; a query scope collects TOP/hints into LIMIT/FOR UPDATE at its end
    string Range(int s, int e, bool statement = false)
    {
        var o = new Out();
        string? limit = null;
        bool forUpdate = false;
        for (int i = s; i < e; i++)
        {
            var k = T[i];
            Tok? prev = i > s ? T[i - 1] : null;
            Tok? next = i + 1 < e ? T[i + 1] : null;
            switch (k.K)
            {
                case TK.Str:
                    o.Add(paramStrings ? Param("'" + k.S) : Lit(k.S));
                    break;
                case TK.Num:
                    if (k.S.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) o.Add("'\\x" + k.S[2..] + "'::bytea");
                    else o.Add(k.S);
                    break;
                case TK.Var:
                    o.Add(Param(k.S));
                    break;
                case TK.SysVar:
                    // @@IDENTITY is read the same way as SCOPE_IDENTITY(), unlike SQL Server,
                    // where @@IDENTITY also reflects identity values generated in other scopes
                    // such as triggers.
                    o.Add(k.U == "@@IDENTITY" ? "sys.scope_identity()" : Param(k.U));
                    break;
                case TK.QIdent:
                    o.Add(Ident(k, prev != null && prev.Is("AS")));
                    break;
                case TK.Op:
                    if (k.S == "(")
                    {
                        int j = Match(i);
                        o.Add("(" + Range(i + 1, j) + ")");
                        i = j;
                    }
                    else if (k.S == "!<") o.Add(">=");
                    else if (k.S == "!>") o.Add("<=");
                    else if (k.S == "!=") o.Add("<>");
                    else if (k.S == ";") { }
                    else o.Add(k.S);
                    break;
                case TK.Word:
                    {
                        string u = k.U;
                        if (next != null && next.IsOp("(") && Funcs.Contains(u) && !(prev != null && prev.IsOp(".")))
                        {
                            int j = Match(i + 1);
                            o.Add(Func(u, i + 2, j));
                            i = j;
                            break;
                        }
                        switch (u)
                        {
                            case "SELECT":
                                o.Add("SELECT");
                                if (next != null && (next.Is("DISTINCT") || next.Is("ALL"))) { o.Add(next.U); i++; next = i + 1 < e ? T[i + 1] : null; }
                                if (next != null && next.Is("TOP"))
                                {
                                    i++;
                                    if (T[i + 1].IsOp("(")) { int j = Match(i + 1); limit = Range(i + 2, j); i = j; }
                                    else { limit = T[i + 1].K == TK.Var ? Param(T[i + 1].S) : T[i + 1].S; i++; }
                                    // TOP n PERCENT becomes LIMIT n rows and WITH TIES is skipped,
                                    // unlike SQL Server, which takes n percent of the rows and
                                    // adds rows tied on the ORDER BY values.
                                    if (i + 1 < e && T[i + 1].Is("PERCENT")) i++;
                                    if (i + 2 < e && T[i + 1].Is("WITH") && T[i + 2].Is("TIES")) i += 2;
                                }
                                if (statement)
                                {
                                    // select list: expressions without an alias get no column name, as in SQL Server
                                    int end = i + 1, d = 0;
                                    for (; end < e; end++)
                                    {
                                        if (T[end].IsOp("(")) d++; else if (T[end].IsOp(")")) d--;
                                        else if (d == 0 && T[end].K == TK.Word && T[end].U is "FROM" or "INTO" or "WHERE" or "GROUP" or "ORDER" or "HAVING" or "UNION" or "EXCEPT" or "INTERSECT" or "OPTION") break;
                                    }
                                    var items = Split(i + 1, end).Select(it => Range(it.s, it.e) + (NeedsAlias(it.s, it.e) ? " AS \"?column?\"" : ""));
                                    o.Add(string.Join(", ", items));
                                    i = end - 1;
                                }
                                break;
                            case "WITH" when next != null && next.IsOp("("):
                                {
                                    int j = Match(i + 1);
                                    // Only UPDLOCK, XLOCK and HOLDLOCK inside WITH (...) have an
                                    // effect, all as FOR UPDATE. NOLOCK changes nothing, so a read
                                    // never sees uncommitted rows, as a NOLOCK read can in SQL
                                    // Server.
                                    for (int x = i + 2; x < j; x++) if (T[x].Is("UPDLOCK") || T[x].Is("XLOCK") || T[x].Is("HOLDLOCK")) forUpdate = true;
                                    i = j;
                                    break;
                                }
                            case "OUTER" when next != null && next.Is("APPLY"):
                            case "CROSS" when next != null && next.Is("APPLY"):
                                {
                                    bool outer = u == "OUTER";
                                    o.Add(outer ? "LEFT JOIN LATERAL" : "CROSS JOIN LATERAL");
                                    i += 2;
                                    if (T[i].IsOp("(")) { int j = Match(i); o.Add("(" + Range(i + 1, j) + ")"); i = j; }
                                    else o.Add(Ident(T[i], false));
                                    if (i + 1 < e && T[i + 1].Is("AS")) { o.Add("AS"); i++; }
                                    if (i + 1 < e && (T[i + 1].K == TK.QIdent || (T[i + 1].K == TK.Word && !Keywords.Contains(T[i + 1].S) && !T[i + 1].Is("OUTER") && !T[i + 1].Is("CROSS"))))
                                    { o.Add(Ident(T[i + 1], true)); i++; }
                                    if (outer) o.Add("ON TRUE");
                                    break;
                                }
                            case "LIKE":
                                o.Add("~~~");
                                break;
                            case "NOT" when next != null && next.Is("LIKE"):
                                o.Add("!~~~"); i++;
                                break;
                            case "OUTPUT":
                                {
                                    int j = i + 1;
                                    while (j < e && !(T[j].Is("VALUES") || T[j].Is("SELECT") || T[j].Is("FROM") || T[j].Is("WHERE") || T[j].Is("DEFAULT") || T[j].Is("INTO"))) j++;
                                    var parts = new List<string>();
                                    foreach (var (a, b) in Split(i + 1, j))
                                    {
                                        int a2 = a;
                                        // The INSERTED. or DELETED. prefix is stripped before the
                                        // column goes into RETURNING. In an UPDATE, DELETED.x
                                        // therefore yields the new value, as PostgreSQL returns
                                        // the updated row, unlike SQL Server, where it yields the
                                        // value before the update.
                                        if (b - a >= 3 && (T[a].Is("INSERTED") || T[a].Is("DELETED")) && T[a + 1].IsOp(".")) a2 = a + 2;
                                        parts.Add(Range(a2, b));
                                    }
                                    returning = string.Join(", ", parts);
                                    i = j - 1;
                                    break;
                                }
                            case "CURRENT_TIMESTAMP":
                                o.Add("sys.getdate()");
                                break;
                            case "NOLOCK": case "HOLDLOCK": break;
                            default:
                                if (Keywords.Contains(u)) o.Add(u);
                                else o.Add(Ident(k, prev != null && prev.Is("AS")));
                                break;
                        }
                        break;
                    }
            }
        }
        var r = o.ToString();
        if (limit != null) r += " LIMIT " + limit;
        if (forUpdate) r += " FOR UPDATE";
        return r;
    }

    bool NeedsAlias(int s, int e)
    {
        if (e - s == 1 && (T[s].IsOp("*") || T[s].K == TK.QIdent || (T[s].K == TK.Word && !Keywords.Contains(T[s].S)))) return false;
        bool plain = true;
        for (int j = s; j < e; j++)
        {
            bool name = T[j].K == TK.QIdent || (T[j].K == TK.Word && !Keywords.Contains(T[j].S)) || (T[j].IsOp("*") && j == e - 1);
            if ((j - s) % 2 == 0 ? !name : !T[j].IsOp(".")) { plain = false; break; }
        }
        if (plain) return false;
        var last = T[e - 1];
        if (last.K == TK.QIdent || (last.K == TK.Word && !Keywords.Contains(last.S)))
        {
            var before = T[e - 2];
            if (before.Is("AS") || before.IsOp(")") || before.K is TK.Str or TK.Num or TK.Var || before.K == TK.QIdent ||
                (before.K == TK.Word && (!Keywords.Contains(before.S) || before.Is("END")))) return false;
        }
        return true;
    }

    static string PartName(Tok k)
    {
        string p = k.S.ToLowerInvariant();
        return p switch
        {
            "yy" or "yyyy" or "year" => "year",
            "qq" or "q" or "quarter" => "quarter",
            "mm" or "m" or "month" => "month",
            "dy" or "y" or "dayofyear" => "dayofyear",
            "dd" or "d" or "day" => "day",
            "wk" or "ww" or "week" => "week",
            "dw" or "w" or "weekday" => "weekday",
            "hh" or "hour" => "hour",
            "mi" or "n" or "minute" => "minute",
            "ss" or "s" or "second" => "second",
            "ms" or "millisecond" => "millisecond",
            "mcs" or "microsecond" => "microsecond",
            "isowk" or "isoww" or "iso_week" => "iso_week",
            _ => throw new SqlError(155, 15, $"'{k.S}' is not a recognized datepart option.")
        };
    }

    string DateArg((int s, int e) a)
    {
        if (a.e - a.s == 1 && T[a.s].K == TK.Num) return $"(TIMESTAMP '1900-01-01' + interval '{T[a.s].S} day')";
        if (a.e - a.s == 2 && T[a.s].IsOp("-") && T[a.s + 1].K == TK.Num) return $"(TIMESTAMP '1900-01-01' - interval '{T[a.s + 1].S} day')";
        if (a.e - a.s == 1 && T[a.s].K == TK.Str) return "sys.to_datetime(" + Lit(T[a.s].S) + ")";
        return Range(a.s, a.e);
    }

    SqlType TypeOf(int s, int e, bool ddl)
    {
        string name = T[s].S;
        var args = new List<string>();
        if (s + 1 < e && T[s + 1].IsOp("("))
        {
            int j = Match(s + 1);
            foreach (var (a, b) in Split(s + 2, j)) args.Add(T[a].S.ToLowerInvariant());
        }
        return SqlType.Make(name, args, ddl);
    }

    string Func(string u, int a, int b)
    {
        var args = Split(a, b);
        string A(int k) => Range(args[k].s, args[k].e);
        string All() => Range(a, b);
        switch (u)
        {
            case "ISNULL": return $"coalesce({A(0)}, {A(1)})";
            case "GETDATE": return "sys.getdate()";
            case "SYSDATETIME": return "sys.sysdatetime()";
            case "GETUTCDATE": case "SYSUTCDATETIME": return "(clock_timestamp() AT TIME ZONE 'UTC')";
            case "SCOPE_IDENTITY": return "sys.scope_identity()";
            case "IDENT_CURRENT": return $"sys.ident_current({A(0)})";
            case "OBJECT_ID": return $"sys.object_id({All()})";
            case "COL_LENGTH": return $"sys.col_length({All()})";
            case "LEN": return $"sys.len({All()})";
            case "DATALENGTH": return $"sys.datalength({All()})";
            case "NCHAR": case "CHAR": return $"chr({All()})";
            case "CHARINDEX": return $"sys.charindex({All()})";
            case "COUNT":
                if (b + 1 < T.Count && T[b + 1].Is("OVER")) return $"count({All()})";
                return $"CAST(count({All()}) AS integer)";
            case "COUNT_BIG": return $"count({All()})";
            case "SUM": return $"sys.ssum({All()})";
            case "CAST":
            case "TRY_CAST":
                {
                    int asPos = -1, d = 0;
                    for (int j = a; j < b; j++)
                    {
                        if (T[j].IsOp("(")) d++; else if (T[j].IsOp(")")) d--;
                        else if (d == 0 && T[j].Is("AS")) asPos = j;
                    }
                    if (asPos < 0) throw new SqlError(102, 15, "Incorrect syntax near 'CAST'.");
                    var t = TypeOf(asPos + 1, b, false);
                    return $"CAST({Range(a, asPos)} AS {t.Pg})";
                }
            case "CONVERT":
            case "TRY_CONVERT":
                {
                    var t = TypeOf(args[0].s, args[0].e, false);
                    string expr = A(1);
                    if (args.Count > 2)
                    {
                        string style = A(2);
                        if (t.IsString) return $"CAST(sys.style_text({expr}, {style}) AS {t.Pg})";
                        if (t.Name is "datetime" or "date" or "datetime2" or "smalldatetime") return $"CAST(sys.to_datetime(CAST({expr} AS text), {style}) AS {t.Pg})";
                    }
                    if (t.Name is "datetime" or "date" or "datetime2" && args[1].e - args[1].s == 1 && T[args[1].s].K == TK.Str)
                        return $"CAST(sys.to_datetime({expr}) AS {t.Pg})";
                    return $"CAST({expr} AS {t.Pg})";
                }
            case "FORMAT":
                {
                    if (args.Count >= 2 && args[1].e - args[1].s == 1 && T[args[1].s].K == TK.Str)
                    {
                        var f = T[args[1].s].S;
                        var pf = DotNetFormat(f);
                        if (pf != null) return $"to_char({A(0)}, {Lit(pf)})";
                    }
                    // A culture argument is ignored. A pattern that is not a string literal, or
                    // one with letters the date mapping lacks (such as "N2"), gives the value cast
                    // to text, unlike SQL Server, which formats it with the .NET pattern and
                    // culture.
                    return $"CAST({A(0)} AS text)";
                }
            case "DATEDIFF": return $"sys.datediff('{PartName(T[args[0].s])}', {DateArg(args[1])}, {DateArg(args[2])})";
            case "DATEADD": return $"sys.dateadd('{PartName(T[args[0].s])}', {A(1)}, {DateArg(args[2])})";
            case "DATEPART": return $"sys.datepart('{PartName(T[args[0].s])}', {DateArg(args[1])})";
            // DATENAME returns the datepart number as text, so month and weekday give digits,
            // unlike SQL Server, which returns names such as the month's name.
            case "DATENAME": return $"CAST(sys.datepart('{PartName(T[args[0].s])}', {DateArg(args[1])}) AS text)";
            case "YEAR": case "MONTH": case "DAY": return $"sys.datepart('{u.ToLowerInvariant()}', {DateArg(args[0])})";
            case "EOMONTH": return $"CAST(date_trunc('month', {DateArg(args[0])}) + interval '1 month' - interval '1 day' AS date)";
            case "DATEFROMPARTS": return $"make_date({All()})";
            case "IIF": return $"CASE WHEN {A(0)} THEN {A(1)} ELSE {A(2)} END";
            case "NEWID": return "gen_random_uuid()";
            case "SUBSTRING": return $"substr({All()})";
            // Any third argument truncates, even ROUND(x, 2, 0), unlike SQL Server, which
            // truncates only when that argument is nonzero.
            case "ROUND": return args.Count > 2 ? $"trunc(CAST({A(0)} AS numeric), {A(1)})" : $"round(CAST({A(0)} AS numeric), {A(1)})";
            case "ISNUMERIC": return $"sys.isnumeric(CAST({A(0)} AS text))";
            case "DB_NAME": return "current_database()";
            // These functions return the fixed name 'dbo', and HOST_NAME below returns an empty
            // string, unlike SQL Server, which returns the login, user and client workstation
            // names.
            case "SUSER_SNAME": case "SUSER_NAME": case "USER_NAME": return "'dbo'";
            case "HOST_NAME": return "''";
            // STR becomes a plain text cast, and any length and decimals arguments are ignored,
            // unlike SQL Server, which rounds to a default of 0 decimals and right-justifies the
            // result in 10 characters.
            case "STR": return $"CAST({A(0)} AS text)";
            case "REPLICATE": return $"repeat({All()})";
            case "SPACE": return $"repeat(' ', {A(0)})";
            case "CEILING": return $"ceil({All()})";
            case "UNICODE": return $"ascii({All()})";
            default: return u.ToLowerInvariant() + "(" + All() + ")";
        }
    }

    // .NET custom date format -> to_char pattern (FORMAT with a literal pattern)
    static string? DotNetFormat(string f)
    {
        var sb = new StringBuilder();
        int i = 0;
        while (i < f.Length)
        {
            char c = f[i];
            int n = 1;
            while (i + n < f.Length && f[i + n] == c) n++;
            // Every run of 'f' maps to milliseconds, and 't' maps to the full AM/PM marker. In
            // .NET, "f" and "ff" give tenths and hundredths of a second, and a single "t" gives
            // only the first letter of the marker.
            string? p = c switch
            {
                'y' => n >= 4 ? "YYYY" : n == 1 ? "FMYY" : "YY",
                'M' => n >= 4 ? "FMMonth" : n == 3 ? "Mon" : n == 2 ? "MM" : "FMMM",
                'd' => n >= 4 ? "FMDay" : n == 3 ? "Dy" : n == 2 ? "DD" : "FMDD",
                'h' => n >= 2 ? "HH12" : "FMHH12",
                'H' => n >= 2 ? "HH24" : "FMHH24",
                'm' => n >= 2 ? "MI" : "FMMI",
                's' => n >= 2 ? "SS" : "FMSS",
                'f' => n >= 3 ? "MS" : n == 2 ? "MS" : "MS",
                't' => "AM",
                _ => null
            };
            if (p != null) { sb.Append(p); i += n; continue; }
            if (c == '\'' || c == '"')
            {
                int j = f.IndexOf(c, i + 1);
                if (j < 0) j = f.Length;
                sb.Append('"').Append(f, i + 1, j - i - 1).Append('"');
                i = j + 1; continue;
            }
            if (c == '\\' && i + 1 < f.Length) { sb.Append('"').Append(f[i + 1]).Append('"'); i += 2; continue; }
            if (char.IsLetter(c)) return null;
            sb.Append(c); i++;
        }
        return sb.ToString();
    }

    // ---------------------------------------------------------------- DDL

    (string pg, string schema, string name, string orig) TableName(int i, out int next)
    {
        var parts = new List<Tok> { T[i] };
        int j = i + 1;
        while (j + 1 < T.Count && T[j].IsOp(".")) { parts.Add(T[j + 1]); j += 2; }
        next = j;
        var name = parts[^1];
        string schema = parts.Count >= 2 ? parts[^2].S.ToLowerInvariant() : "dbo";
        if (schema == "") schema = "dbo";
        spell.TryAdd(name.S.ToLowerInvariant(), name.S);
        return (Q(schema) + "." + Q(name.S), schema, name.S.ToLowerInvariant(), name.S);
    }

    static string Comment(SqlType t, string orig) => Lit(t.Decl + "|" + orig);

    List<string> Ddl()
    {
        var r = new List<string>();
        int i = 1;
        string verb = T[0].U;
        if (verb == "CREATE")
        {
            bool unique = false;
            // CLUSTERED and NONCLUSTERED are read past, and the index is always an ordinary
            // PostgreSQL index, unlike SQL Server, where a clustered index sets the table's row
            // order.
            while (i < T.Count && (T[i].Is("UNIQUE") || T[i].Is("CLUSTERED") || T[i].Is("NONCLUSTERED"))) { if (T[i].Is("UNIQUE")) unique = true; i++; }
            if (T[i].Is("TABLE"))
            {
                var tn = TableName(i + 1, out int p);
                if (!T[p].IsOp("(")) throw new SqlError(102, 15, "Incorrect syntax near CREATE TABLE.");
                int end = Match(p);
                var items = new List<string>();
                var comments = new List<string> { $"COMMENT ON TABLE {tn.pg} IS {Lit(tn.orig)}" };
                foreach (var (a, b) in Split(p + 1, end))
                {
                    if (IsConstraintStart(a)) { items.Add(TableConstraint(a, b)); continue; }
                    var (def, com) = ColumnDef(a, b, tn.pg);
                    items.Add(def);
                    comments.Add(com);
                }
                r.Add($"CREATE TABLE {tn.pg} ({string.Join(", ", items)})");
                r.AddRange(comments);
                return r;
            }
            if (T[i].Is("INDEX"))
            {
                string idx = Q(T[i + 1].S);
                if (!T[i + 2].Is("ON")) throw new SqlError(102, 15, "Incorrect syntax near CREATE INDEX.");
                var tn = TableName(i + 3, out int p);
                int end = Match(p);
                string cols = Range(p + 1, end);
                string sql = $"CREATE {(unique ? "UNIQUE " : "")}INDEX {idx} ON {tn.pg} ({cols})";
                int q = end + 1;
                if (q < T.Count && T[q].Is("INCLUDE")) { int e2 = Match(q + 1); sql += " INCLUDE (" + Range(q + 2, e2) + ")"; }
                r.Add(sql);
                return r;
            }
            throw new SqlError(2812, 16, "Only CREATE TABLE and CREATE INDEX are supported by this server.");
        }
        if (verb == "DROP")
        {
            if (T[i].Is("TABLE"))
            {
                bool ifExists = T[i + 1].Is("IF");
                var tn = TableName(ifExists ? i + 3 : i + 1, out _);
                r.Add($"DROP TABLE {(ifExists ? "IF EXISTS " : "")}{tn.pg}");
                return r;
            }
            if (T[i].Is("INDEX"))
            {
                string idx = Q(T[i + 1].S);
                var tn = TableName(i + 3, out _);
                r.Add($"DROP INDEX {Q(tn.schema)}.{idx}");
                return r;
            }
            throw new SqlError(2812, 16, "Only DROP TABLE and DROP INDEX are supported by this server.");
        }
        // ALTER TABLE
        if (!T[i].Is("TABLE")) throw new SqlError(2812, 16, "Only ALTER TABLE is supported by this server.");
        var t = TableName(i + 1, out int k);
        if (T[k].Is("ADD"))
        {
            foreach (var (a, b) in Split(k + 1, T.Count))
            {
                if (IsConstraintStart(a)) { r.Add($"ALTER TABLE {t.pg} ADD {TableConstraint(a, b)}"); continue; }
                int a2 = T[a].Is("COLUMN") ? a + 1 : a;
                var (def, com) = ColumnDef(a2, b, t.pg);
                r.Add($"ALTER TABLE {t.pg} ADD COLUMN {def}");
                r.Add(com);
            }
            return r;
        }
        if (T[k].Is("ALTER") && T[k + 1].Is("COLUMN"))
        {
            var col = T[k + 2];
            int e = T.Count;
            bool? notNull = null;
            if (e - 1 > k + 3 && T[e - 1].Is("NULL")) { notNull = T[e - 2].Is("NOT"); e -= notNull == true ? 2 : 1; }
            var ty = TypeOf(k + 3, e, true);
            string c = Q(col.S);
            string coll = ty.IsString ? " COLLATE sys.ci" : "";
            r.Add($"ALTER TABLE {t.pg} ALTER COLUMN {c} TYPE {ty.Pg}{coll} USING {c}::{ty.Pg}, ALTER COLUMN {c} {(notNull == true ? "SET" : "DROP")} NOT NULL");
            r.Add($"COMMENT ON COLUMN {t.pg}.{c} IS {Comment(ty, col.S)}");
            return r;
        }
        if (T[k].Is("DROP"))
        {
            int a = k + 1;
            if (T[a].Is("COLUMN")) { r.Add($"ALTER TABLE {t.pg} DROP COLUMN {Q(T[a + 1].S)}"); return r; }
            // IF EXISTS is always added, so dropping a constraint that does not exist succeeds
            // silently, unlike SQL Server, which raises an error.
            if (T[a].Is("CONSTRAINT")) { r.Add($"ALTER TABLE {t.pg} DROP CONSTRAINT IF EXISTS {Q(T[a + 1].S)}"); return r; }
        }
        throw new SqlError(2812, 16, "This form of ALTER TABLE is not supported by this server.");
    }

    bool IsConstraintStart(int a) =>
        (T[a].Is("CONSTRAINT") && a + 2 < T.Count && !T[a + 2].Is("DEFAULT")) || T[a].Is("PRIMARY") || T[a].Is("UNIQUE") || T[a].Is("FOREIGN") || T[a].Is("CHECK");

    string TableConstraint(int a, int b)
    {
        var o = new StringBuilder();
        int i = a;
        if (T[i].Is("CONSTRAINT")) { o.Append("CONSTRAINT ").Append(Q(T[i + 1].S)).Append(' '); i += 2; }
        var rest = new List<Tok>();
        for (; i < b; i++) if (!(T[i].Is("CLUSTERED") || T[i].Is("NONCLUSTERED"))) rest.Add(T[i]);
        var sub = new Translator(rest);
        o.Append(sub.Range(0, rest.Count));
        return o.ToString();
    }

    (string def, string comment) ColumnDef(int a, int b, string table)
    {
        var col = T[a];
        int i = a + 1;
        int tEnd = i + 1;
        if (tEnd < b && T[tEnd].IsOp("(")) tEnd = Match(tEnd) + 1;
        var ty = TypeOf(i, tEnd, true);
        i = tEnd;
        var o = new StringBuilder();
        o.Append(Q(col.S)).Append(' ').Append(ty.Pg);
        // Every string column gets the sys.ci collation. A COLLATE clause in the definition is
        // skipped further down, unlike SQL Server, which applies the named collation to the
        // column.
        if (ty.IsString) o.Append(" COLLATE sys.ci");
        string? cname = null;
        while (i < b)
        {
            var k = T[i];
            if (k.Is("IDENTITY"))
            {
                string seed = "1", inc = "1";
                if (i + 1 < b && T[i + 1].IsOp("("))
                {
                    int j = Match(i + 1);
                    var ar = Split(i + 2, j);
                    seed = string.Concat(T.GetRange(ar[0].s, ar[0].e - ar[0].s).Select(x => x.S));
                    if (ar.Count > 1) inc = string.Concat(T.GetRange(ar[1].s, ar[1].e - ar[1].s).Select(x => x.S));
                    i = j;
                }
                // BY DEFAULT lets an INSERT supply its own value for the identity column, unlike
                // SQL Server, which rejects explicit identity values unless IDENTITY_INSERT is ON
                // for the table.
                o.Append($" GENERATED BY DEFAULT AS IDENTITY (START WITH {seed} INCREMENT BY {inc})");
                i++;
            }
            else if (k.Is("NOT") && i + 1 < b && T[i + 1].Is("NULL")) { o.Append(" NOT NULL"); i += 2; }
            else if (k.Is("NULL")) { o.Append(" NULL"); i++; }
            else if (k.Is("CONSTRAINT")) { cname = T[i + 1].S; i += 2; }
            else if (k.Is("PRIMARY") || k.Is("UNIQUE"))
            {
                bool pk = k.Is("PRIMARY");
                i += pk ? 2 : 1;
                if (i < b && (T[i].Is("CLUSTERED") || T[i].Is("NONCLUSTERED"))) i++;
                o.Append(cname != null ? $" CONSTRAINT {Q(cname)}" : "").Append(pk ? " PRIMARY KEY" : " UNIQUE");
                cname = null;
            }
            else if (k.Is("DEFAULT"))
            {
                int j = i + 1;
                int end;
                if (T[j].IsOp("(")) end = Match(j) + 1;
                else if (T[j].IsOp("-") || T[j].IsOp("+")) end = j + 2;
                else if (j + 1 < b && T[j + 1].IsOp("(")) end = Match(j + 1) + 1;
                else end = j + 1;
                o.Append(" DEFAULT ").Append(Range(j, end));
                cname = null;
                i = end;
            }
            else if (k.Is("REFERENCES"))
            {
                var tn = TableName(i + 1, out int p);
                o.Append(" REFERENCES ").Append(tn.pg);
                if (p < b && T[p].IsOp("(")) { int j = Match(p); o.Append(" (" + Range(p + 1, j) + ")"); p = j + 1; }
                i = p;
            }
            else if (k.Is("CHECK")) { int j = Match(i + 1); o.Append(" CHECK (" + Range(i + 2, j) + ")"); i = j + 1; }
            else if (k.Is("COLLATE")) i += 2;
            else i++;   // ROWGUIDCOL, SPARSE, ...
        }
        return (o.ToString(), $"COMMENT ON COLUMN {table}.{Q(col.S)} IS {Comment(ty, col.S)}");
    }
}
