// Stands in for SQL Server's type system on the wire: TYPE_INFO and values of result columns and RPC parameters
// (INTN, BITN, FLTN, DECIMALN, DATETIMN, DATE, DATETIME2, NVARCHAR, VARBINARY, PLP).
using System.Numerics;
using System.Text;
using NpgsqlTypes;

namespace SqlServerStandIn;

sealed class ColInfo
{
    public string Name = "";
    public SqlType Type = new();
    public bool Nullable = true, Identity, Key, Updatable, Expression = true;
    public int TableNum;            // 1-based into the TABNAME list, 0 = expression
    public string? BaseColumn;
}

sealed class ParamValue
{
    public string Name = "";
    public byte TdsType;
    public object? Value;            // .NET value (string for character types)
    public NpgsqlDbType PgType;      // NpgsqlDbType.Unknown for character data (typed by the statement)
    public bool IsString => PgType == NpgsqlDbType.Unknown;
}

static class Values
{
    static readonly DateTime Base1900 = new(1900, 1, 1);

    // NOT NULL columns of fixed-length types go as INT4, BIT, FLT8 ... (the client reads them without a length byte)
    static byte FixedType(SqlType t) => t.Name switch
    {
        "int" => 0x38, "bigint" => 0x7F, "smallint" => 0x34, "tinyint" => 0x30, "bit" => 0x32,
        "float" => 0x3E, "real" => 0x3B, "datetime" => 0x3D, _ => 0
    };

    public static void WriteTypeInfo(TdsWriter w, SqlType t, bool nullable)
    {
        if (!nullable && FixedType(t) != 0) { w.B(FixedType(t)); return; }
        switch (t.Name)
        {
            case "int": w.B(0x26); w.B(4); break;
            case "bigint": w.B(0x26); w.B(8); break;
            case "smallint": w.B(0x26); w.B(2); break;
            case "tinyint": w.B(0x26); w.B(1); break;
            case "bit": w.B(0x68); w.B(1); break;
            case "float": w.B(0x6D); w.B(8); break;
            case "real": w.B(0x6D); w.B(4); break;
            case "decimal": case "numeric": w.B(0x6A); w.B((byte)(DecBytes(t.Prec) + 1)); w.B((byte)t.Prec); w.B((byte)t.Scale); break;
            case "datetime": w.B(0x6F); w.B(8); break;
            case "datetime2": w.B(0x2A); w.B((byte)t.Scale); break;
            case "date": w.B(0x28); break;
            case "time": w.B(0x29); w.B((byte)t.Scale); break;
            case "uniqueidentifier": w.B(0x24); w.B(16); break;
            case "varbinary": w.B(0xA5); w.U16(t.Len < 0 || t.Len > 8000 ? 0xFFFF : t.Len); break;
            // Every remaining type name, varchar and char included, is described as NVARCHAR with
            // the writer's single collation, and its values are sent as UTF-16. SQL Server instead
            // describes varchar and char columns as BIGVARCHAR and BIGCHAR in the column's own
            // collation.
            default: w.B(0xE7); w.U16(t.Len < 0 || t.Len > 4000 ? 0xFFFF : t.Len * 2); w.Bytes(TdsWriter.Collation); break;
        }
    }

    static int DecBytes(int prec) => prec <= 9 ? 4 : prec <= 19 ? 8 : prec <= 28 ? 12 : 16;

    public static bool IsPlp(SqlType t) => (t.Name == "varbinary" && (t.Len < 0 || t.Len > 8000)) ||
        (t.Name is "nvarchar" or "varchar" or "nchar" or "char" && (t.Len < 0 || t.Len > 4000));

    public static void WriteValue(TdsWriter w, SqlType t, object? v, bool nullable)
    {
        if (!nullable && FixedType(t) != 0)
        {
            var tmp = new TdsWriter();
            WriteValue(tmp, t, v, true);
            var b = tmp.ToArray();
            w.Ms.Write(b, 1, b.Length - 1);
            return;
        }
        if (v == null || v is DBNull)
        {
            if (t.Name is "nvarchar" or "varchar" or "nchar" or "char" or "varbinary")
            {
                if (IsPlp(t)) w.I64(-1); else w.U16(0xFFFF);
            }
            else w.B(0);
            return;
        }
        switch (t.Name)
        {
            case "int": w.B(4); w.I32(Convert.ToInt32(v)); break;
            case "bigint": w.B(8); w.I64(Convert.ToInt64(v)); break;
            case "smallint": w.B(2); w.U16((ushort)Convert.ToInt16(v)); break;
            case "tinyint": w.B(1); w.B(Convert.ToByte(v)); break;
            case "bit": w.B(1); w.B((byte)(ToBool(v) ? 1 : 0)); break;
            case "float": w.B(8); w.I64(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); break;
            case "real": w.B(4); w.I32(BitConverter.SingleToInt32Bits(Convert.ToSingle(v))); break;
            case "decimal": case "numeric":
                {
                    decimal d = Convert.ToDecimal(v);
                    int[] bits = decimal.GetBits(d);
                    int s = (bits[3] >> 16) & 0xFF;
                    var mag = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
                    if (t.Scale >= s) mag *= BigInteger.Pow(10, t.Scale - s);
                    else
                    {
                        var div = BigInteger.Pow(10, s - t.Scale);
                        var q = BigInteger.DivRem(mag, div, out var rem);
                        if (rem * 2 >= div) q += 1;
                        mag = q;
                    }
                    int n = DecBytes(t.Prec);
                    var bytes = mag.ToByteArray(isUnsigned: true, isBigEndian: false);
                    w.B((byte)(n + 1)); w.B((byte)(d < 0 ? 0 : 1));
                    for (int i = 0; i < n; i++) w.B(i < bytes.Length ? bytes[i] : (byte)0);
                    break;
                }
            case "datetime":
                {
                    var dt = ToDateTime(v);
                    long us = (dt.TimeOfDay.Ticks) / 10;
                    long t300 = (long)Math.Round(us * 300.0 / 1_000_000.0, MidpointRounding.AwayFromZero);
                    int days = (int)(dt.Date - Base1900).TotalDays;
                    if (t300 >= 25_920_000) { days++; t300 = 0; }
                    w.B(8); w.I32(days); w.I32((int)t300);
                    break;
                }
            case "date":
                {
                    var dt = ToDateTime(v);
                    int days = (int)(dt.Date - DateTime.MinValue).TotalDays;
                    w.B(3); w.B((byte)days); w.B((byte)(days >> 8)); w.B((byte)(days >> 16));
                    break;
                }
            case "datetime2":
            case "time":
                {
                    DateTime dt = v is TimeSpan ts ? DateTime.MinValue + ts : ToDateTime(v);
                    long units = dt.TimeOfDay.Ticks / (long)Math.Pow(10, 7 - t.Scale);
                    int tl = t.Scale <= 2 ? 3 : t.Scale <= 4 ? 4 : 5;
                    w.B((byte)(t.Name == "time" ? tl : tl + 3));
                    for (int i = 0; i < tl; i++) w.B((byte)(units >> (8 * i)));
                    if (t.Name == "datetime2")
                    {
                        int days = (int)(dt.Date - DateTime.MinValue).TotalDays;
                        w.B((byte)days); w.B((byte)(days >> 8)); w.B((byte)(days >> 16));
                    }
                    break;
                }
            case "uniqueidentifier": w.B(16); w.Bytes(((Guid)v).ToByteArray()); break;
            case "varbinary":
                {
                    var b = (byte[])v;
                    if (IsPlp(t)) WritePlp(w, b);
                    else { w.U16(b.Length); w.Bytes(b); }
                    break;
                }
            default:
                {
                    var b = Encoding.Unicode.GetBytes(ToText(v));
                    if (IsPlp(t)) WritePlp(w, b);
                    else { w.U16(b.Length); w.Bytes(b); }
                    break;
                }
        }
    }

    static void WritePlp(TdsWriter w, byte[] b)
    {
        w.I64(b.Length);
        if (b.Length > 0) { w.I32(b.Length); w.Bytes(b); }
        w.I32(0);
    }

    public static bool ToBool(object v) => v switch
    {
        bool b => b,
        string s => s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || (decimal.TryParse(s, out var d) && d != 0),
        _ => Convert.ToDecimal(v) != 0
    };

    public static DateTime ToDateTime(object v) => v switch
    {
        DateTime d => d,
        DateTimeOffset o => o.LocalDateTime,
        DateOnly d => d.ToDateTime(TimeOnly.MinValue),
        _ => Convert.ToDateTime(v)
    };

    public static string ToText(object v) => v switch
    {
        string s => s,
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff"),
        bool b => b ? "1" : "0",
        byte[] b => Encoding.UTF8.GetString(b),
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        _ => v.ToString() ?? ""
    };

    // ------------------------------------------------------------- RPC parameters

    public static ParamValue ReadParam(BinaryReader r)
    {
        var p = new ParamValue();
        int nameLen = r.ReadByte();
        p.Name = Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2));
        // The status byte is read and dropped, and ParamValue keeps no trace of it, so a parameter
        // flagged as by-reference (output) is handled like any input here, whereas SQL Server
        // sends such parameters back to the client in RETURNVALUE tokens.
        r.ReadByte();   // status flags
        byte type = r.ReadByte();
        p.TdsType = type;
        int maxLen = 0, scale = 0;
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: maxLen = r.ReadByte(); break;
            case 0x6A: case 0x6C: maxLen = r.ReadByte(); r.ReadByte(); scale = r.ReadByte(); break;
            case 0x28: break;
            case 0x29: case 0x2A: case 0x2B: scale = r.ReadByte(); break;
            // The five collation bytes are skipped, and single-byte text (0xA7, 0xAF, and 0x23
            // below) is later decoded as Latin-1 whatever collation the client sent, while SQL
            // Server decodes it with the code page of that collation.
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: maxLen = r.ReadUInt16(); r.ReadBytes(5); break;
            case 0xA5: case 0xAD: maxLen = r.ReadUInt16(); break;
            case 0x63: case 0x23: maxLen = r.ReadInt32(); r.ReadBytes(5); break;
            case 0x22: maxLen = r.ReadInt32(); break;
            case 0x30: maxLen = 1; break;
            case 0x34: maxLen = 2; break;
            case 0x38: maxLen = 4; break;
            case 0x7F: maxLen = 8; break;
            case 0x32: maxLen = 1; break;
            case 0x3B: maxLen = 4; break;
            case 0x3E: maxLen = 8; break;
            case 0x3D: maxLen = 8; break;
            // Parameter types such as xml, sql_variant, user-defined types and table-valued
            // parameters end in this error in the stub, though SQL Server accepts them in RPC
            // calls.
            default: throw new SqlError(8009, 16, $"The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter \"{p.Name}\": data type 0x{type:X2} is unknown.");
        }
        bool fixedType = type is 0x30 or 0x34 or 0x38 or 0x7F or 0x32 or 0x3B or 0x3E or 0x3D;
        switch (type)
        {
            case 0x26: case 0x30: case 0x34: case 0x38: case 0x7F:
                {
                    int len = fixedType ? maxLen : r.ReadByte();
                    p.PgType = len switch { 1 or 2 => NpgsqlDbType.Smallint, 4 => NpgsqlDbType.Integer, _ => NpgsqlDbType.Bigint };
                    if (len == 0) { p.PgType = maxLen == 8 ? NpgsqlDbType.Bigint : maxLen == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint; break; }
                    p.Value = len switch { 1 => (short)r.ReadByte(), 2 => r.ReadInt16(), 4 => r.ReadInt32(), _ => r.ReadInt64() };
                    break;
                }
            case 0x68: case 0x32:
                {
                    int len = fixedType ? 1 : r.ReadByte();
                    p.PgType = NpgsqlDbType.Smallint;
                    if (len > 0) p.Value = (short)(r.ReadByte() != 0 ? 1 : 0);
                    break;
                }
            case 0x6D: case 0x3B: case 0x3E:
                {
                    int len = fixedType ? maxLen : r.ReadByte();
                    p.PgType = (len == 4 || (len == 0 && maxLen == 4)) ? NpgsqlDbType.Real : NpgsqlDbType.Double;
                    if (len == 4) p.Value = r.ReadSingle(); else if (len == 8) p.Value = r.ReadDouble();
                    break;
                }
            case 0x6A: case 0x6C:
                {
                    int len = r.ReadByte();
                    p.PgType = NpgsqlDbType.Numeric;
                    if (len > 0)
                    {
                        bool pos = r.ReadByte() == 1;
                        var mag = new BigInteger(r.ReadBytes(len - 1), isUnsigned: true, isBigEndian: false);
                        decimal d = (decimal)mag;
                        for (int i = 0; i < scale; i++) d /= 10;
                        d = decimal.Round(d, scale);
                        p.Value = pos ? d : -d;
                    }
                    break;
                }
            case 0x6E:
                {
                    int len = r.ReadByte();
                    p.PgType = NpgsqlDbType.Numeric;
                    if (len == 4) p.Value = r.ReadInt32() / 10000m;
                    else if (len == 8) { long hi = r.ReadInt32(); long lo = r.ReadUInt32(); p.Value = ((hi << 32) | lo) / 10000m; }
                    break;
                }
            case 0x6F: case 0x3D:
                {
                    int len = fixedType ? 8 : r.ReadByte();
                    p.PgType = NpgsqlDbType.Timestamp;
                    if (len == 8)
                    {
                        int days = r.ReadInt32(); uint t300 = r.ReadUInt32();
                        long us = (long)Math.Round(t300 * 10000.0 / 3.0, MidpointRounding.AwayFromZero);
                        p.Value = Base1900.AddDays(days).AddTicks(us * 10);
                    }
                    else if (len == 4)
                    {
                        int days = r.ReadUInt16(); int mins = r.ReadUInt16();
                        p.Value = Base1900.AddDays(days).AddMinutes(mins);
                    }
                    break;
                }
            case 0x28:
                {
                    int len = r.ReadByte();
                    p.PgType = NpgsqlDbType.Date;
                    if (len == 3) { var b = r.ReadBytes(3); p.Value = DateTime.MinValue.AddDays(b[0] | b[1] << 8 | b[2] << 16); }
                    break;
                }
            case 0x29: case 0x2A: case 0x2B:
                {
                    int len = r.ReadByte();
                    p.PgType = type == 0x29 ? NpgsqlDbType.Time : type == 0x2A ? NpgsqlDbType.Timestamp : NpgsqlDbType.TimestampTz;
                    if (len == 0) break;
                    int tl = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                    var tb = r.ReadBytes(tl);
                    long units = 0; for (int i = tl - 1; i >= 0; i--) units = units << 8 | tb[i];
                    long ticks = units * (long)Math.Pow(10, 7 - scale);
                    if (type == 0x29) { p.Value = new TimeSpan(ticks); break; }
                    var db = r.ReadBytes(3);
                    var dt = DateTime.MinValue.AddDays(db[0] | db[1] << 8 | db[2] << 16).AddTicks(ticks);
                    if (type == 0x2B) { short off = r.ReadInt16(); p.Value = new DateTimeOffset(dt, TimeSpan.Zero).ToOffset(TimeSpan.FromMinutes(off)); }
                    else p.Value = dt;
                    break;
                }
            case 0x24:
                {
                    int len = r.ReadByte();
                    p.PgType = NpgsqlDbType.Uuid;
                    if (len == 16) p.Value = new Guid(r.ReadBytes(16));
                    break;
                }
            case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
                {
                    bool bin = type is 0xA5 or 0xAD;
                    bool uni = type is 0xE7 or 0xEF;
                    byte[]? data;
                    if (maxLen == 0xFFFF) data = ReadPlp(r);
                    else { int len = r.ReadUInt16(); data = len == 0xFFFF ? null : r.ReadBytes(len); }
                    if (bin) { p.PgType = NpgsqlDbType.Bytea; p.Value = data; }
                    else { p.PgType = NpgsqlDbType.Unknown; p.Value = data == null ? null : (uni ? Encoding.Unicode : Encoding.Latin1).GetString(data); }
                    break;
                }
            case 0x63: case 0x23: case 0x22:
                {
                    int len = r.ReadInt32();
                    byte[]? data = len < 0 ? null : r.ReadBytes(len);
                    if (type == 0x22) { p.PgType = NpgsqlDbType.Bytea; p.Value = data; }
                    else { p.PgType = NpgsqlDbType.Unknown; p.Value = data == null ? null : (type == 0x63 ? Encoding.Unicode : Encoding.Latin1).GetString(data); }
                    break;
                }
        }
        return p;
    }

    static byte[]? ReadPlp(BinaryReader r)
    {
        ulong total = r.ReadUInt64();
        if (total == 0xFFFFFFFFFFFFFFFF) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int chunk = r.ReadInt32();
            if (chunk == 0) break;
            ms.Write(r.ReadBytes(chunk));
        }
        return ms.ToArray();
    }
}
