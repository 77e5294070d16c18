// Stands in for SQL Server's network layer: TDS packets (with the TLS handshake carried in PRELOGIN packets)
// and the token stream a response is made of (COLMETADATA, ROW, DONE, ERROR, ENVCHANGE, LOGINACK, TABNAME, COLINFO ...).
using System.Net.Security;
using System.Text;

namespace SqlServerStandIn;

static class TdsType
{
    public const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, TransMgr = 0x0E, Reply = 0x04;
}

sealed class TdsMessage
{
    public byte Type; public byte Status; public byte[] Data = Array.Empty<byte>();
    public bool Reset => (Status & 0x08) != 0;
    public bool ResetSkipTran => (Status & 0x10) != 0;
}

// Carries TLS records inside TDS PRELOGIN packets while the handshake runs, then passes bytes straight through.
sealed class PreloginTlsStream : Stream
{
    readonly Stream inner;
    public bool Handshaking = true;
    byte[] buf = Array.Empty<byte>(); int pos;
    public PreloginTlsStream(Stream s) { inner = s; }
    public override int Read(byte[] b, int o, int c)
    {
        if (!Handshaking) return inner.Read(b, o, c);
        if (pos >= buf.Length)
        {
            var h = new byte[8];
            if (!Tds.ReadFull(inner, h, 8)) return 0;
            int len = (h[2] << 8 | h[3]) - 8;
            buf = new byte[len]; pos = 0;
            if (!Tds.ReadFull(inner, buf, len)) return 0;
        }
        int n = Math.Min(c, buf.Length - pos);
        Array.Copy(buf, pos, b, o, n); pos += n;
        return n;
    }
    public override void Write(byte[] b, int o, int c)
    {
        if (!Handshaking) { inner.Write(b, o, c); return; }
        var p = new byte[c + 8];
        p[0] = TdsType.PreLogin; p[1] = 1; p[2] = (byte)((c + 8) >> 8); p[3] = (byte)(c + 8);
        Array.Copy(b, o, p, 8, c);
        inner.Write(p, 0, p.Length);
    }
    public override void Flush() => inner.Flush();
    public override bool CanRead => true; public override bool CanSeek => false; public override bool CanWrite => true;
    public override long Length => throw new NotSupportedException();
    public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
    public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
    public override void SetLength(long value) => throw new NotSupportedException();
}

static class Tds
{
    public static bool ReadFull(Stream s, byte[] b, int n)
    {
        int got = 0;
        while (got < n) { int r = s.Read(b, got, n - got); if (r <= 0) return false; got += r; }
        return true;
    }

    public static TdsMessage? ReadMessage(Stream s)
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        TdsMessage? m = null;
        while (true)
        {
            if (!ReadFull(s, h, 8)) return null;
            int len = (h[2] << 8 | h[3]) - 8;
            var p = new byte[len];
            if (!ReadFull(s, p, len)) return null;
            m ??= new TdsMessage { Type = h[0], Status = h[1] };
            ms.Write(p, 0, len);
            if ((h[1] & 1) != 0) break;
        }
        m.Data = ms.ToArray();
        return m;
    }

    public static void WriteMessage(Stream s, byte type, byte[] data, int packetSize)
    {
        int max = packetSize - 8, off = 0; byte id = 1;
        var outBuf = new MemoryStream();
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            outBuf.WriteByte(type); outBuf.WriteByte((byte)(last ? 1 : 0));
            outBuf.WriteByte((byte)((n + 8) >> 8)); outBuf.WriteByte((byte)(n + 8));
            // The SPID bytes are always written as zero, unlike SQL Server, which puts the
            // session's process id in this header field of its responses.
            outBuf.WriteByte(0); outBuf.WriteByte(0); outBuf.WriteByte(id++); outBuf.WriteByte(0);
            outBuf.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        var all = outBuf.ToArray();
        s.Write(all, 0, all.Length);
        s.Flush();
    }
}

// Builds a response token stream.
sealed class TdsWriter
{
    public readonly MemoryStream Ms = new();
    int lastDonePos = -1;
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS

    public void B(byte b) => Ms.WriteByte(b);
    public void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
    public void I32(int v) { U16(v & 0xFFFF); U16((v >> 16) & 0xFFFF); }
    public void I64(long v) { I32((int)v); I32((int)(v >> 32)); }
    public void Bytes(byte[] b) => Ms.Write(b, 0, b.Length);
    public void BVarChar(string s) { B((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public byte[] ToArray() => Ms.ToArray();
    public long Length => Ms.Length;

    // a token whose body is written by f, preceded by its 16-bit length
    public void Token(byte token, Action<TdsWriter> f)
    {
        var w = new TdsWriter();
        f(w);
        var body = w.ToArray();
        B(token); U16(body.Length); Bytes(body);
    }

    public void EnvChange(byte type, string nv, string ov) => Token(0xE3, w => { w.B(type); w.BVarChar(nv); w.BVarChar(ov); });
    public void EnvChangeBin(byte type, byte[] nv, byte[] ov) => Token(0xE3, w => { w.B(type); w.B((byte)nv.Length); w.Bytes(nv); w.B((byte)ov.Length); w.Bytes(ov); });

    public void Message(bool error, int number, byte state, byte cls, string text, int line = 1)
        => Token(error ? (byte)0xAA : (byte)0xAB, w =>
        {
            w.I32(number); w.B(state); w.B(cls); w.UsVarChar(text); w.BVarChar(Program.ServerName); w.BVarChar(""); w.I32(line);
        });

    public const ushort DoneMore = 0x1, DoneError = 0x2, DoneInXact = 0x4, DoneCount = 0x10, DoneAttn = 0x20;

    public void Done(byte token, ushort status, ushort curCmd, long rows)
    {
        lastDonePos = (int)Ms.Length;
        B(token); U16(status | DoneMore); U16(curCmd); I64(rows);
    }

    // clears DONE_MORE on the last DONE token of the response (appending one when there is none)
    public void Finish()
    {
        if (lastDonePos < 0 || lastDonePos + 13 != Ms.Length) Done(0xFD, 0, 0, 0);
        var buf = Ms.GetBuffer();
        buf[lastDonePos + 1] &= 0xFE;
    }
    public bool HasDone => lastDonePos >= 0;
}
