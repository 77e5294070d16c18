// Stands in for SQL Server's databases: each catalog is a PostgreSQL database made from db/schema.sql on first use
// (TemplatesLibrary then gets the library server's content from TemplatesLibrary.sql beside the stand-in),
// with the SQL Server built-ins the code calls (sys schema), column metadata kept in column comments,
// and BACKUP/RESTORE as pg_dump/pg_restore of that database.
using System.Collections.Concurrent;
using System.Diagnostics;
using Npgsql;

namespace SqlServerStandIn;

sealed class ColMeta
{
    public string Schema = "", Table = "", TableOrig = "", Column = "", ColumnOrig = "";
    public SqlType? Type;
    public bool NotNull, Identity, Key;
}

sealed class Catalog
{
    public string Name = "", PgName = "", ConnString = "";
    public readonly ConcurrentDictionary<(uint, int), ColMeta> Cols = new();
    public readonly ConcurrentDictionary<string, string[]> ParamTypes = new();
    public void Invalidate() { Cols.Clear(); ParamTypes.Clear(); }
}

static class Catalogs
{
    public static string PgConn = "Host=127.0.0.1;Port=5432;Username=postgres";
    public static string SchemaPath = "db/schema.sql";
    static readonly ConcurrentDictionary<string, Catalog> all = new(StringComparer.OrdinalIgnoreCase);
    static readonly object createLock = new();

    public static string PgName(string catalog) => catalog.ToLowerInvariant();

    static string ConnFor(string db)
    {
        var b = new NpgsqlConnectionStringBuilder(PgConn) { Database = db, Enlist = false, IncludeErrorDetail = true };
        return b.ConnectionString;
    }

    static string MaintenanceDb => new NpgsqlConnectionStringBuilder(PgConn).Database ?? "postgres";

    /// <summary>
    /// Unlike SQL Server, which refuses a database that does not exist, any new catalog name here
    /// creates a PostgreSQL database and fills it from schema.sql; later calls reuse the cached
    /// Catalog, and a failed setup drops the new database again.
    /// </summary>
    public static Catalog Get(string catalog)
    {
        if (all.TryGetValue(catalog, out var c)) return c;
        lock (createLock)
        {
            if (all.TryGetValue(catalog, out c)) return c;
            c = new Catalog { Name = catalog, PgName = PgName(catalog), ConnString = ConnFor(PgName(catalog)) };
            bool created = false;
            using (var m = new NpgsqlConnection(ConnFor(MaintenanceDb)))
            {
                m.Open();
                using var q = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = $1", m);
                q.Parameters.Add(new NpgsqlParameter { Value = c.PgName });
                if (q.ExecuteScalar() == null) { CreateEmpty(m, c.PgName); created = true; }
            }
            try
            {
                using var conn = new NpgsqlConnection(c.ConnString);
                conn.Open();
                // Loads the SQL Server built-ins when a catalog is first opened. They differ from
                // SQL Server in places: ISNUMERIC accepts only plain signed decimals with an
                // optional exponent, not currency signs or thousands commas; the case-insensitive
                // match behind ~~~ treats [ ] as literal characters, where LIKE reads them as
                // sets; OBJECT_ID ignores its type argument and sees only tables, views and
                // indexes; SCOPE_IDENTITY returns the session's last sequence value from any
                // table; DATEPART weekday ignores SET DATEFIRST; COL_LENGTH gives 17 for every
                // numeric; sys.objects lists only dbo tables and views.
                using (var cmd = new NpgsqlCommand(SupportSql, conn)) cmd.ExecuteNonQuery();
                if (created) RunScript(c, conn, SchemaPath);
                if (created && c.PgName == "templateslibrary") RunScript(c, conn, Path.Combine(AppContext.BaseDirectory, "TemplatesLibrary.sql"));
            }
            catch
            {
                if (created) Drop(c.PgName);
                throw;
            }
            all[catalog] = c;
            return c;
        }
    }

    static void CreateEmpty(NpgsqlConnection m, string db)
    {
        string q = Translator.Q(db);
        try { new NpgsqlCommand($"CREATE DATABASE {q} TEMPLATE template0 ENCODING 'UTF8' LC_COLLATE 'C.UTF-8' LC_CTYPE 'C.UTF-8'", m).ExecuteNonQuery(); }
        catch (PostgresException) { new NpgsqlCommand($"CREATE DATABASE {q} TEMPLATE template0 ENCODING 'UTF8'", m).ExecuteNonQuery(); }
        new NpgsqlCommand($"ALTER DATABASE {q} SET search_path = dbo, sys, public", m).ExecuteNonQuery();
        new NpgsqlCommand($"ALTER DATABASE {q} SET datestyle = 'ISO, MDY'", m).ExecuteNonQuery();
    }

    static void Drop(string db)
    {
        using var m = new NpgsqlConnection(ConnFor(MaintenanceDb));
        m.Open();
        NpgsqlConnection.ClearAllPools();
        new NpgsqlCommand($"DROP DATABASE IF EXISTS {Translator.Q(db)} WITH (FORCE)", m).ExecuteNonQuery();
    }

    static void RunScript(Catalog c, NpgsqlConnection conn, string path)
    {
        var text = File.ReadAllText(path);
        new NpgsqlCommand("SET search_path = dbo, sys, public", conn).ExecuteNonQuery();
        var ex = new Executor(c, conn, null);
        ex.RunBatch(text, null);
        if (ex.LastError != null) throw new Exception(path + ": " + ex.LastError.Message);
    }

    // metadata of table columns seen in a result (table oid, attribute number)
    public static void LoadColumns(Catalog c, NpgsqlConnection conn, IEnumerable<uint> oids)
    {
        var need = oids.Where(o => o != 0 && !c.Cols.Keys.Any(k => k.Item1 == o)).Distinct().ToArray();
        if (need.Length == 0) return;
        using var cmd = new NpgsqlCommand(@"
SELECT a.attrelid::int8, a.attnum::int, n.nspname, c.relname, coalesce(obj_description(c.oid, 'pg_class'), c.relname),
       a.attname, coalesce(col_description(a.attrelid, a.attnum), ''), a.attnotnull, a.attidentity <> '',
       EXISTS (SELECT 1 FROM pg_index i WHERE i.indrelid = a.attrelid AND i.indisprimary AND a.attnum = ANY (i.indkey))
FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN pg_namespace n ON n.oid = c.relnamespace
WHERE a.attrelid = ANY ($1::oid[]) AND a.attnum > 0 AND NOT a.attisdropped", conn);
        cmd.Parameters.Add(new NpgsqlParameter { Value = need.Select(o => (long)o).ToArray() });
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            var m = new ColMeta
            {
                Schema = r.GetString(2), Table = r.GetString(3), TableOrig = r.GetString(4), Column = r.GetString(5),
                NotNull = r.GetBoolean(7), Identity = r.GetBoolean(8), Key = r.GetBoolean(9)
            };
            string com = r.GetString(6);
            int bar = com.IndexOf('|');
            if (bar > 0)
            {
                try { m.Type = SqlType.Parse(com[..bar]); } catch (SqlError) { }
                m.ColumnOrig = com[(bar + 1)..];
            }
            else m.ColumnOrig = m.Column;
            c.Cols[((uint)r.GetInt64(0), r.GetInt32(1))] = m;
        }
    }

    // ------------------------------------------------------------- BACKUP / RESTORE

    static string Tool(string name)
    {
        foreach (var dir in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(':'))
            if (dir != "" && File.Exists(Path.Combine(dir, name))) return Path.Combine(dir, name);
        var lib = "/usr/lib/postgresql";
        if (Directory.Exists(lib))
            foreach (var v in Directory.GetDirectories(lib).OrderByDescending(d => d))
                if (File.Exists(Path.Combine(v, "bin", name))) return Path.Combine(v, "bin", name);
        return name;
    }

    static void RunTool(string tool, IEnumerable<string> args, string db)
    {
        var b = new NpgsqlConnectionStringBuilder(PgConn);
        var psi = new ProcessStartInfo(Tool(tool)) { RedirectStandardError = true, RedirectStandardOutput = true, UseShellExecute = false };
        psi.ArgumentList.Add("-h"); psi.ArgumentList.Add(b.Host ?? "127.0.0.1");
        psi.ArgumentList.Add("-p"); psi.ArgumentList.Add(b.Port.ToString());
        psi.ArgumentList.Add("-U"); psi.ArgumentList.Add(b.Username ?? "postgres");
        psi.ArgumentList.Add("-d"); psi.ArgumentList.Add(db);
        foreach (var a in args) psi.ArgumentList.Add(a);
        if (!string.IsNullOrEmpty(b.Password)) psi.Environment["PGPASSWORD"] = b.Password;
        using var p = Process.Start(psi)!;
        var err = p.StandardError.ReadToEndAsync();
        p.StandardOutput.ReadToEnd();
        p.WaitForExit();
        if (p.ExitCode != 0) throw new SqlError(3201, 16, $"{tool} failed: {err.Result.Trim()}");
    }

    public static void Backup(string catalog, string path)
    {
        var c = Get(catalog);
        try
        {
            var dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (dir != null && !Directory.Exists(dir)) throw new SqlError(3201, 16, $"Cannot open backup device '{path}'. Operating system error 3(The system cannot find the path specified.).");
        }
        catch (ArgumentException) { throw new SqlError(3201, 16, $"Cannot open backup device '{path}'."); }
        // Writes a pg_dump custom-format archive and replaces any file already at the path,
        // whereas SQL Server's BACKUP by default appends a backup set to an existing file; the
        // result can only be read by Restore here, not by SQL Server.
        RunTool("pg_dump", new[] { "-Fc", "-f", path }, c.PgName);
    }

    public static void Restore(string catalog, string path, string currentCatalog)
    {
        if (!File.Exists(path)) throw new SqlError(3201, 16, $"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).");
        if (string.Equals(catalog, currentCatalog, StringComparison.OrdinalIgnoreCase))
            throw new SqlError(3101, 16, "Exclusive access could not be obtained because the database is in use.");
        lock (createLock)
        {
            string db = PgName(catalog);
            // Drops the target with FORCE, which ends other sessions on it; SQL Server instead
            // fails with error 3101 when any other connection uses the database, while here only
            // the caller's own current catalog is refused.
            Drop(db);
            using (var m = new NpgsqlConnection(ConnFor(MaintenanceDb))) { m.Open(); CreateEmpty(m, db); }
            RunTool("pg_restore", new[] { "--no-owner", path }, db);
            all.TryRemove(catalog, out _);
        }
        Get(catalog);
    }

    // ------------------------------------------------------------- SQL Server built-ins on PostgreSQL

    const string SupportSql = @"
CREATE SCHEMA IF NOT EXISTS dbo;
CREATE SCHEMA IF NOT EXISTS sys;
CREATE COLLATION IF NOT EXISTS sys.ci (provider = icu, locale = 'und-u-ks-level2', deterministic = false);

CREATE OR REPLACE FUNCTION sys.round_dt(t timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT date_trunc('second', t) + make_interval(secs => round(extract(microseconds FROM t - date_trunc('second', t)) * 300 / 1000000.0) / 300.0) $$;
CREATE OR REPLACE FUNCTION sys.getdate() RETURNS timestamp LANGUAGE sql STABLE AS $$ SELECT sys.round_dt(statement_timestamp()::timestamp) $$;
CREATE OR REPLACE FUNCTION sys.sysdatetime() RETURNS timestamp LANGUAGE sql STABLE AS $$ SELECT statement_timestamp()::timestamp $$;
CREATE OR REPLACE FUNCTION sys.scope_identity() RETURNS numeric LANGUAGE plpgsql VOLATILE AS
$$ BEGIN RETURN lastval(); EXCEPTION WHEN others THEN RETURN NULL; END $$;

CREATE OR REPLACE FUNCTION sys.split_name(n text) RETURNS text[] LANGUAGE sql IMMUTABLE AS
$$ SELECT string_to_array(lower(replace(replace(n COLLATE ""C"", '[', ''), ']', '')), '.') $$;
CREATE OR REPLACE FUNCTION sys.object_id(n text, typ text DEFAULT NULL) RETURNS integer LANGUAGE sql STABLE AS
$$ SELECT c.oid::integer FROM pg_class c JOIN pg_namespace s ON s.oid = c.relnamespace,
          (SELECT sys.split_name(n) AS p) x
   WHERE c.relname = x.p[array_length(x.p, 1)]
     AND s.nspname = CASE WHEN array_length(x.p, 1) >= 2 AND x.p[array_length(x.p, 1) - 1] <> '' THEN x.p[array_length(x.p, 1) - 1] ELSE 'dbo' END
     AND c.relkind IN ('r', 'v', 'i', 'p') LIMIT 1 $$;
CREATE OR REPLACE FUNCTION sys.ident_current(n text) RETURNS numeric LANGUAGE sql STABLE AS
$$ SELECT (SELECT last_value FROM pg_sequences q WHERE q.schemaname || '.' || q.sequencename =
          pg_get_serial_sequence(sys.object_id(n)::oid::regclass::text, a.attname)) FROM pg_attribute a
   WHERE a.attrelid = sys.object_id(n)::oid AND a.attidentity <> '' LIMIT 1 $$;
CREATE OR REPLACE FUNCTION sys.col_length(t text, col text) RETURNS smallint LANGUAGE sql STABLE AS
$$ SELECT CASE WHEN a.attlen > 0 THEN a.attlen
               WHEN a.atttypid IN ('varchar'::regtype, 'bpchar'::regtype) AND a.atttypmod > 4 THEN (a.atttypmod - 4) * 2
               WHEN a.atttypid = 'numeric'::regtype THEN 17
               ELSE -1 END::smallint
   FROM pg_attribute a WHERE a.attrelid = sys.object_id(t)::oid AND a.attname = lower(col COLLATE ""C"") AND a.attnum > 0 AND NOT a.attisdropped $$;

CREATE OR REPLACE FUNCTION sys.len(s text) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT length(rtrim(s COLLATE ""C"")) $$;
CREATE OR REPLACE FUNCTION sys.len(s anynonarray) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT length(rtrim(s::text COLLATE ""C"")) $$;
CREATE OR REPLACE FUNCTION sys.datalength(s text) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT octet_length(convert_to(s, 'UTF8')) * 2 / greatest(1, octet_length(convert_to(s, 'UTF8')) / greatest(1, length(s))) $$;
CREATE OR REPLACE FUNCTION sys.datalength(s bytea) RETURNS integer LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT octet_length(s) $$;
CREATE OR REPLACE FUNCTION sys.charindex(needle text, hay text, start integer DEFAULT 1) RETURNS integer LANGUAGE sql IMMUTABLE AS
$$ SELECT CASE WHEN needle IS NULL OR hay IS NULL THEN NULL
              WHEN strpos(substr(lower(hay COLLATE ""C""), greatest(start, 1)), lower(needle COLLATE ""C"")) = 0 THEN 0
              ELSE strpos(substr(lower(hay COLLATE ""C""), greatest(start, 1)), lower(needle COLLATE ""C"")) + greatest(start, 1) - 1 END $$;
CREATE OR REPLACE FUNCTION sys.isnumeric(s text) RETURNS integer LANGUAGE sql IMMUTABLE AS
$$ SELECT CASE WHEN (s COLLATE ""C"") ~ '^\s*[-+]?([0-9]+\.?[0-9]*|\.[0-9]+)([eE][-+]?[0-9]+)?\s*$' THEN 1 ELSE 0 END $$;

CREATE OR REPLACE FUNCTION sys.to_datetime(s text, style integer DEFAULT NULL) RETURNS timestamp LANGUAGE plpgsql STABLE AS
$$ BEGIN
  IF s IS NULL THEN RETURN NULL; END IF;
  IF btrim(s) = '' THEN RETURN TIMESTAMP '1900-01-01'; END IF;
  IF style IN (3, 103, 4, 104, 5, 105) THEN
    RETURN to_timestamp(translate(btrim(s), '.-', '//'), CASE WHEN length(btrim(s)) > 10 THEN 'DD/MM/YYYY HH24:MI:SS' ELSE 'DD/MM/YYYY' END)::timestamp;
  END IF;
  RETURN btrim(s)::timestamp;
EXCEPTION WHEN others THEN
  RAISE EXCEPTION 'Conversion failed when converting date and/or time from character string.' USING ERRCODE = '22007';
END $$;

CREATE OR REPLACE FUNCTION sys.style_text(d timestamp, style integer) RETURNS text LANGUAGE sql IMMUTABLE AS
$$ SELECT to_char(d, CASE style
    WHEN 1 THEN 'MM/DD/YY' WHEN 101 THEN 'MM/DD/YYYY' WHEN 2 THEN 'YY.MM.DD' WHEN 102 THEN 'YYYY.MM.DD'
    WHEN 3 THEN 'DD/MM/YY' WHEN 103 THEN 'DD/MM/YYYY' WHEN 4 THEN 'DD.MM.YY' WHEN 104 THEN 'DD.MM.YYYY'
    WHEN 5 THEN 'DD-MM-YY' WHEN 105 THEN 'DD-MM-YYYY' WHEN 6 THEN 'DD Mon YY' WHEN 106 THEN 'DD Mon YYYY'
    WHEN 7 THEN 'Mon DD, YY' WHEN 107 THEN 'Mon DD, YYYY' WHEN 8 THEN 'HH24:MI:SS' WHEN 108 THEN 'HH24:MI:SS'
    WHEN 10 THEN 'MM-DD-YY' WHEN 110 THEN 'MM-DD-YYYY' WHEN 11 THEN 'YY/MM/DD' WHEN 111 THEN 'YYYY/MM/DD'
    WHEN 12 THEN 'YYMMDD' WHEN 112 THEN 'YYYYMMDD' WHEN 20 THEN 'YYYY-MM-DD HH24:MI:SS' WHEN 120 THEN 'YYYY-MM-DD HH24:MI:SS'
    WHEN 21 THEN 'YYYY-MM-DD HH24:MI:SS.MS' WHEN 121 THEN 'YYYY-MM-DD HH24:MI:SS.MS' WHEN 23 THEN 'YYYY-MM-DD'
    WHEN 126 THEN 'YYYY-MM-DD""T""HH24:MI:SS.MS' WHEN 127 THEN 'YYYY-MM-DD""T""HH24:MI:SS.MS'
    ELSE 'Mon DD YYYY FMHH12:MIAM' END) $$;
CREATE OR REPLACE FUNCTION sys.style_text(d numeric, style integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT d::text $$;
CREATE OR REPLACE FUNCTION sys.style_text(d text, style integer) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT d $$;

CREATE OR REPLACE FUNCTION sys.datediff(part text, a timestamp, b timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS
$$ SELECT (CASE part
    WHEN 'year' THEN extract(year FROM b) - extract(year FROM a)
    WHEN 'quarter' THEN (extract(year FROM b) - extract(year FROM a)) * 4 + extract(quarter FROM b) - extract(quarter FROM a)
    WHEN 'month' THEN (extract(year FROM b) - extract(year FROM a)) * 12 + extract(month FROM b) - extract(month FROM a)
    WHEN 'day' THEN b::date - a::date
    WHEN 'dayofyear' THEN b::date - a::date
    WHEN 'weekday' THEN b::date - a::date
    WHEN 'week' THEN ((b::date - extract(dow FROM b)::int) - (a::date - extract(dow FROM a)::int)) / 7
    WHEN 'iso_week' THEN ((b::date - extract(dow FROM b)::int) - (a::date - extract(dow FROM a)::int)) / 7
    WHEN 'hour' THEN floor(extract(epoch FROM date_trunc('hour', b) - date_trunc('hour', a)) / 3600)
    WHEN 'minute' THEN floor(extract(epoch FROM date_trunc('minute', b) - date_trunc('minute', a)) / 60)
    WHEN 'second' THEN floor(extract(epoch FROM date_trunc('second', b) - date_trunc('second', a)))
    WHEN 'millisecond' THEN floor(extract(epoch FROM b - a) * 1000)
    WHEN 'microsecond' THEN floor(extract(epoch FROM b - a) * 1000000)
   END)::integer $$;

CREATE OR REPLACE FUNCTION sys.part_interval(part text) RETURNS interval LANGUAGE sql IMMUTABLE AS
$$ SELECT CASE part WHEN 'year' THEN interval '1 year' WHEN 'quarter' THEN interval '3 months' WHEN 'month' THEN interval '1 month'
    WHEN 'week' THEN interval '7 days' WHEN 'iso_week' THEN interval '7 days' WHEN 'hour' THEN interval '1 hour'
    WHEN 'minute' THEN interval '1 minute' WHEN 'second' THEN interval '1 second' WHEN 'millisecond' THEN interval '1 millisecond'
    WHEN 'microsecond' THEN interval '1 microsecond' ELSE interval '1 day' END $$;
CREATE OR REPLACE FUNCTION sys.dateadd(part text, n integer, d timestamp) RETURNS timestamp LANGUAGE sql IMMUTABLE AS
$$ SELECT d + n * sys.part_interval(part) $$;
CREATE OR REPLACE FUNCTION sys.dateadd(part text, n integer, d date) RETURNS date LANGUAGE sql IMMUTABLE AS
$$ SELECT (d + n * sys.part_interval(part))::date $$;

CREATE OR REPLACE FUNCTION sys.datepart(part text, d timestamp) RETURNS integer LANGUAGE sql IMMUTABLE AS
$$ SELECT (CASE part
    WHEN 'year' THEN extract(year FROM d) WHEN 'quarter' THEN extract(quarter FROM d) WHEN 'month' THEN extract(month FROM d)
    WHEN 'dayofyear' THEN extract(doy FROM d) WHEN 'day' THEN extract(day FROM d)
    WHEN 'week' THEN floor((extract(doy FROM d) + extract(dow FROM date_trunc('year', d)) - 1) / 7) + 1
    WHEN 'weekday' THEN extract(dow FROM d) + 1 WHEN 'hour' THEN extract(hour FROM d) WHEN 'minute' THEN extract(minute FROM d)
    WHEN 'second' THEN floor(extract(second FROM d)) WHEN 'millisecond' THEN floor(extract(milliseconds FROM d))::int % 1000
    WHEN 'microsecond' THEN floor(extract(microseconds FROM d))::int % 1000000
    WHEN 'iso_week' THEN extract(week FROM d) END)::integer $$;

CREATE OR REPLACE FUNCTION sys.ssum_int2(s integer, v smallint) RETURNS integer LANGUAGE sql IMMUTABLE AS
$$ SELECT CASE WHEN v IS NULL THEN s WHEN s IS NULL THEN v ELSE s + v END $$;
CREATE OR REPLACE FUNCTION sys.ssum_float4(s double precision, v real) RETURNS double precision LANGUAGE sql IMMUTABLE AS
$$ SELECT CASE WHEN v IS NULL THEN s WHEN s IS NULL THEN v ELSE s + v END $$;
CREATE OR REPLACE AGGREGATE sys.ssum(integer) (sfunc = int4pl, stype = integer);
CREATE OR REPLACE AGGREGATE sys.ssum(bigint) (sfunc = int8pl, stype = bigint);
CREATE OR REPLACE AGGREGATE sys.ssum(numeric) (sfunc = numeric_add, stype = numeric);
CREATE OR REPLACE AGGREGATE sys.ssum(double precision) (sfunc = float8pl, stype = double precision);
CREATE OR REPLACE AGGREGATE sys.ssum(smallint) (sfunc = sys.ssum_int2, stype = integer);
CREATE OR REPLACE AGGREGATE sys.ssum(real) (sfunc = sys.ssum_float4, stype = double precision);

CREATE OR REPLACE FUNCTION sys.text_plus(a text, b text) RETURNS text LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT a || b $$;
CREATE OR REPLACE FUNCTION sys.like_ci(a text, b text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT (a COLLATE ""und-x-icu"") ILIKE (b COLLATE ""und-x-icu"") ESCAPE '' $$;
CREATE OR REPLACE FUNCTION sys.not_like_ci(a text, b text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS
$$ SELECT NOT ((a COLLATE ""und-x-icu"") ILIKE (b COLLATE ""und-x-icu"") ESCAPE '') $$;
CREATE OR REPLACE FUNCTION sys.tn_num(a text) RETURNS numeric LANGUAGE plpgsql IMMUTABLE STRICT AS
$$ BEGIN RETURN CASE WHEN btrim(a) = '' THEN 0 ELSE btrim(a)::numeric END;
   EXCEPTION WHEN others THEN RAISE EXCEPTION 'Conversion failed when converting the nvarchar value ''%'' to data type int.', a USING ERRCODE = '22P02'; END $$;
CREATE OR REPLACE FUNCTION sys.tn_eq(a text, b numeric) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT sys.tn_num(a) = b $$;
CREATE OR REPLACE FUNCTION sys.tn_ne(a text, b numeric) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT sys.tn_num(a) <> b $$;
CREATE OR REPLACE FUNCTION sys.tn_lt(a text, b numeric) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT sys.tn_num(a) < b $$;
CREATE OR REPLACE FUNCTION sys.tn_gt(a text, b numeric) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT sys.tn_num(a) > b $$;
CREATE OR REPLACE FUNCTION sys.tn_le(a text, b numeric) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT sys.tn_num(a) <= b $$;
CREATE OR REPLACE FUNCTION sys.tn_ge(a text, b numeric) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT sys.tn_num(a) >= b $$;
CREATE OR REPLACE FUNCTION sys.nt_eq(a numeric, b text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT a = sys.tn_num(b) $$;
CREATE OR REPLACE FUNCTION sys.nt_ne(a numeric, b text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT a <> sys.tn_num(b) $$;
CREATE OR REPLACE FUNCTION sys.nt_lt(a numeric, b text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT a < sys.tn_num(b) $$;
CREATE OR REPLACE FUNCTION sys.nt_gt(a numeric, b text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT a > sys.tn_num(b) $$;
CREATE OR REPLACE FUNCTION sys.nt_le(a numeric, b text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT a <= sys.tn_num(b) $$;
CREATE OR REPLACE FUNCTION sys.nt_ge(a numeric, b text) RETURNS boolean LANGUAGE sql IMMUTABLE STRICT AS $$ SELECT a >= sys.tn_num(b) $$;

DO $$ BEGIN
  IF NOT EXISTS (SELECT 1 FROM pg_operator o JOIN pg_namespace n ON n.oid = o.oprnamespace WHERE n.nspname = 'sys' AND o.oprname = '~~~') THEN
    CREATE OPERATOR sys.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = sys.text_plus);
    CREATE OPERATOR sys.~~~ (LEFTARG = text, RIGHTARG = text, FUNCTION = sys.like_ci);
    CREATE OPERATOR sys.!~~~ (LEFTARG = text, RIGHTARG = text, FUNCTION = sys.not_like_ci);
    CREATE OPERATOR sys.= (LEFTARG = text, RIGHTARG = numeric, FUNCTION = sys.tn_eq);
    CREATE OPERATOR sys.<> (LEFTARG = text, RIGHTARG = numeric, FUNCTION = sys.tn_ne);
    CREATE OPERATOR sys.< (LEFTARG = text, RIGHTARG = numeric, FUNCTION = sys.tn_lt);
    CREATE OPERATOR sys.> (LEFTARG = text, RIGHTARG = numeric, FUNCTION = sys.tn_gt);
    CREATE OPERATOR sys.<= (LEFTARG = text, RIGHTARG = numeric, FUNCTION = sys.tn_le);
    CREATE OPERATOR sys.>= (LEFTARG = text, RIGHTARG = numeric, FUNCTION = sys.tn_ge);
    CREATE OPERATOR sys.= (LEFTARG = numeric, RIGHTARG = text, FUNCTION = sys.nt_eq);
    CREATE OPERATOR sys.<> (LEFTARG = numeric, RIGHTARG = text, FUNCTION = sys.nt_ne);
    CREATE OPERATOR sys.< (LEFTARG = numeric, RIGHTARG = text, FUNCTION = sys.nt_lt);
    CREATE OPERATOR sys.> (LEFTARG = numeric, RIGHTARG = text, FUNCTION = sys.nt_gt);
    CREATE OPERATOR sys.<= (LEFTARG = numeric, RIGHTARG = text, FUNCTION = sys.nt_le);
    CREATE OPERATOR sys.>= (LEFTARG = numeric, RIGHTARG = text, FUNCTION = sys.nt_ge);
  END IF;
END $$;

CREATE OR REPLACE VIEW sys.objects AS
  SELECT coalesce(obj_description(c.oid, 'pg_class'), c.relname::text) COLLATE sys.ci AS name, c.oid::integer AS object_id, c.relnamespace::integer AS schema_id,
         (CASE c.relkind WHEN 'r' THEN 'U' WHEN 'v' THEN 'V' ELSE 'IT' END)::text COLLATE sys.ci AS type
  FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace WHERE n.nspname = 'dbo' AND c.relkind IN ('r', 'v');
CREATE OR REPLACE VIEW sys.tables AS SELECT name, object_id, schema_id, type FROM sys.objects WHERE type = 'U';
CREATE OR REPLACE VIEW sys.columns AS
  SELECT a.attrelid::integer AS object_id,
         coalesce(nullif(split_part(col_description(a.attrelid, a.attnum), '|', 2), ''), a.attname::text) COLLATE sys.ci AS name, a.attnum::integer AS column_id,
         NOT a.attnotnull AS is_nullable, a.attidentity <> '' AS is_identity
  FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid JOIN pg_namespace n ON n.oid = c.relnamespace
  WHERE n.nspname = 'dbo' AND c.relkind = 'r' AND a.attnum > 0 AND NOT a.attisdropped;
CREATE OR REPLACE VIEW sys.indexes AS
  SELECT i.indrelid::integer AS object_id, ic.relname::text COLLATE sys.ci AS name, i.indexrelid::integer AS index_id,
         i.indisprimary AS is_primary_key, i.indisunique AS is_unique
  FROM pg_index i JOIN pg_class ic ON ic.oid = i.indexrelid JOIN pg_class c ON c.oid = i.indrelid
       JOIN pg_namespace n ON n.oid = c.relnamespace WHERE n.nspname = 'dbo';
";
}
