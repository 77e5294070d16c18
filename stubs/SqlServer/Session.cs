// Stands in for one SQL Server client connection: PRELOGIN (TLS when the client asks Encrypt=True), LOGIN7 with
// SQL authentication, SQL batches, RPC sp_executesql, transaction-manager requests, the reset-connection flag and attention.
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Text;
using Npgsql;

namespace SqlServerStandIn;

/// <summary>
/// Runs one client connection: PreLogin answers the client's options and, when TLS is agreed,
/// replaces io with an SslStream, then Login checks the credentials and opens the PostgreSQL
/// connection used by every later request. Run reads one TDS message at a time, has Handle build
/// the whole reply in a TdsWriter and sends it as one message. While a request runs, Watch polls
/// every 50 ms; any arriving bytes set attention and cancel the running command, and Run then reads
/// that message and replies with only the attention DONE.
/// </summary>
sealed class Session
{
    readonly TcpClient client;
    Stream io;
    int packetSize = 4096;
    Catalog? cat;
    NpgsqlConnection? pg;
    readonly SessionState st = new();
    static int nextSpid = 51;
    volatile NpgsqlCommand? running;
    volatile bool busy, attention;
    static readonly bool trace = Environment.GetEnvironmentVariable("SQLSERVER_TRACE") != null;

    public Session(TcpClient c) { client = c; io = c.GetStream(); st.Spid = Interlocked.Increment(ref nextSpid); }

    public void Run()
    {
        try
        {
            if (!PreLogin()) return;
            if (!Login()) return;
            new Thread(Watch) { IsBackground = true }.Start();
            while (true)
            {
                var m = Tds.ReadMessage(io);
                if (m == null) break;
                var w = new TdsWriter();
                attention = false; busy = true;
                try { Handle(m, w); }
                catch (NpgsqlException e) when (e is not PostgresException)
                {
                    w.Message(true, 10054, 1, 20, "The connection to the database back end failed: " + e.Message);
                    w.Done(0xFD, TdsWriter.DoneError, 0, 0);
                    w.Finish();
                    Tds.WriteMessage(io, TdsType.Reply, w.ToArray(), packetSize);
                    break;
                }
                busy = false;
                if (attention)
                {
                    // the client sent ATTENTION while the request ran: the statement was cancelled, acknowledge it alone
                    var a = Tds.ReadMessage(io);
                    if (a == null) break;
                    w = new TdsWriter();
                    w.Done(0xFD, TdsWriter.DoneAttn, 0, 0);
                }
                w.Finish();
                if (trace) Console.Error.WriteLine($"[sqlserver] {st.Spid} request 0x{m.Type:X2} status {m.Status}: reply {Convert.ToHexString(w.ToArray())}");
                Tds.WriteMessage(io, TdsType.Reply, w.ToArray(), packetSize);
            }
        }
        catch (IOException e) { if (Environment.GetEnvironmentVariable("SQLSERVER_TRACE") != null) Console.Error.WriteLine($"[sqlserver] session {st.Spid}: {e.Message}"); }
        catch (Exception e) { Console.Error.WriteLine($"[sqlserver] session {st.Spid}: {e}"); }
        finally
        {
            try { pg?.Dispose(); } catch (Exception) { }
            client.Dispose();
        }
    }

    void Watch()
    {
        try
        {
            while (client.Connected)
            {
                Thread.Sleep(50);
                if (busy && !attention && client.Available > 0)
                {
                    attention = true;
                    if (trace) Console.Error.WriteLine($"[sqlserver] {st.Spid} attention while running: {running?.CommandText}");
                    try { running?.Cancel(); } catch (Exception) { }
                }
            }
        }
        catch (ObjectDisposedException) { }
    }

    // ------------------------------------------------------------- PRELOGIN and TLS

    bool PreLogin()
    {
        var m = Tds.ReadMessage(io);
        if (m == null || m.Type != TdsType.PreLogin) return false;
        byte clientEnc = 2;
        for (int i = 0; i < m.Data.Length && m.Data[i] != 0xFF; i += 5)
        {
            int off = m.Data[i + 1] << 8 | m.Data[i + 2];
            if (m.Data[i] == 1 && off < m.Data.Length) clientEnc = m.Data[off];
        }
        // When the client asks for no encryption, this reply says encryption is not supported and
        // the login travels in clear, whereas SQL Server answers encryption-off and still wraps
        // the login packet in TLS.
        bool tls = (clientEnc == 1 || clientEnc == 3) && Program.Certificate != null;
        byte serverEnc = tls ? (byte)1 : (byte)2;
        // VERSION, ENCRYPTION, INSTOPT, THREADID, MARS
        var opts = new (byte id, byte[] data)[]
        {
            (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new[] { serverEnc }), (2, new byte[] { 0 }),
            (3, BitConverter.GetBytes(st.Spid)), (4, new byte[] { 0 })
        };
        var body = new MemoryStream();
        int dataOff = opts.Length * 5 + 1;
        foreach (var (id, data) in opts)
        {
            body.WriteByte(id); body.WriteByte((byte)(dataOff >> 8)); body.WriteByte((byte)dataOff);
            body.WriteByte((byte)(data.Length >> 8)); body.WriteByte((byte)data.Length);
            dataOff += data.Length;
        }
        body.WriteByte(0xFF);
        foreach (var (_, data) in opts) body.Write(data);
        Tds.WriteMessage(io, TdsType.Reply, body.ToArray(), packetSize);
        if (!tls) return true;
        var wrap = new PreloginTlsStream(io);
        var ssl = new SslStream(wrap, false);
        ssl.AuthenticateAsServer(Program.Certificate!, false, SslProtocols.Tls12 | SslProtocols.Tls13, false);
        wrap.Handshaking = false;
        io = ssl;
        return true;
    }

    // ------------------------------------------------------------- LOGIN7

    static string Field(byte[] d, int at)
    {
        int off = d[at] | d[at + 1] << 8, len = d[at + 2] | d[at + 3] << 8;
        return off + len * 2 <= d.Length ? Encoding.Unicode.GetString(d, off, len * 2) : "";
    }

    bool Login()
    {
        var m = Tds.ReadMessage(io);
        if (m == null || m.Type != TdsType.Login7) return false;
        var d = m.Data;
        int requested = BitConverter.ToInt32(d, 8);
        string user = Field(d, 40);
        int poff = d[44] | d[45] << 8, plen = d[46] | d[47] << 8;
        var pw = new byte[plen * 2];
        for (int i = 0; i < pw.Length; i++) { byte b = (byte)(d[poff + i] ^ 0xA5); pw[i] = (byte)((b & 0x0F) << 4 | b >> 4); }
        string password = Encoding.Unicode.GetString(pw);
        string database = Field(d, 68);
        // An empty database falls back to master here, while SQL Server uses the login's default
        // database.
        if (database == "") database = "master";
        bool featureExt = (d[27] & 0x10) != 0;
        var w = new TdsWriter();
        string? fail = null;
        int failNo = 18456; byte failClass = 14;
        if (database.Equals("license_db", StringComparison.OrdinalIgnoreCase) || !Program.LoginAllowed(user, password))
            fail = $"Login failed for user '{user}'.";
        else
        {
            try
            {
                cat = Catalogs.Get(database);
                pg = new NpgsqlConnection(cat.ConnString);
                pg.Open();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"[sqlserver] cannot open {database}: {e.Message}");
                fail = $"Cannot open database \"{database}\" requested by the login. The login failed.";
                failNo = 4060; failClass = 11;
            }
        }
        if (fail != null)
        {
            w.Message(true, failNo, 1, failClass, fail);
            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
            w.Finish();
            Tds.WriteMessage(io, TdsType.Reply, w.ToArray(), packetSize);
            return false;
        }
        if (requested >= 512 && requested <= 32767) packetSize = requested;
        w.EnvChange(1, cat!.Name, "master");
        w.Message(false, 5701, 2, 0, $"Changed database context to '{cat.Name}'.");
        w.EnvChangeBin(7, TdsWriter.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.Message(false, 5703, 1, 0, "Changed language setting to us_english.");
        w.Token(0xAD, x =>
        {
            // The acknowledgement always states one fixed TDS and server version, unlike SQL
            // Server, which reports the TDS version it agreed with the client.
            x.B(1); x.B(0x74); x.B(0); x.B(0); x.B(4);
            x.BVarChar("Microsoft SQL Server"); x.B(15); x.B(0); x.B(0x07); x.B(0xD0);
        });
        w.EnvChange(4, packetSize.ToString(), "4096");
        // Only the terminator is sent, so none of the requested features is acknowledged, unlike
        // SQL Server.
        if (featureExt) { w.B(0xAE); w.B(0xFF); }
        w.Done(0xFD, 0, 0, 0);
        w.Finish();
        Tds.WriteMessage(io, TdsType.Reply, w.ToArray(), 4096);
        return true;
    }

    // ------------------------------------------------------------- requests

    static int SkipHeaders(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    void Handle(TdsMessage m, TdsWriter w)
    {
        if (m.Type == TdsType.Attention)
        {
            w.Done(0xFD, TdsWriter.DoneAttn, 0, 0);
            return;
        }
        if (m.Reset || m.ResetSkipTran) Reset(!m.ResetSkipTran);
        var ex = new Executor(cat!, pg!, w, st) { Running = c => running = c };
        switch (m.Type)
        {
            case TdsType.SqlBatch:
                {
                    int h = SkipHeaders(m.Data);
                    ex.RunBatch(Encoding.Unicode.GetString(m.Data, h, m.Data.Length - h), null);
                    break;
                }
            case TdsType.Rpc: Rpc(m.Data, ex, w); break;
            case TdsType.TransMgr: TransMgr(m.Data, ex, w); break;
            default:
                w.Message(true, 4002, 1, 16, $"The incoming tabular data stream (TDS) protocol stream is incorrect: packet type {m.Type}.");
                w.Done(0xFD, TdsWriter.DoneError, 0, 0);
                break;
        }
    }

    void Reset(bool tran)
    {
        if (tran && st.TranCount > 0)
        {
            try { new NpgsqlCommand("ROLLBACK", pg).ExecuteNonQuery(); } catch (PostgresException) { }
            st.TranCount = 0;
        }
        st.FmtOnly = st.Browse = st.NoCount = st.XactAbort = false;
        st.RowCount = st.ErrorNo = 0;
        if (st.TranCount == 0) new NpgsqlCommand("DISCARD ALL", pg).ExecuteNonQuery();
    }

    void Rpc(byte[] d, Executor ex, TdsWriter w)
    {
        int h = SkipHeaders(d);
        using var r = new BinaryReader(new MemoryStream(d, h, d.Length - h));
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            int nameLen = r.ReadUInt16();
            string proc;
            if (nameLen == 0xFFFF) proc = r.ReadUInt16() switch { 10 => "sp_executesql", var id => "proc#" + id };
            else proc = Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2));
            r.ReadUInt16();   // option flags
            var ps = new List<ParamValue>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                int peek = d[h + (int)r.BaseStream.Position];
                if (peek == 0x80 || peek == 0xFF) { r.ReadByte(); break; }
                ps.Add(Values.ReadParam(r));
            }
            // Any procedure but sp_executesql gets error 2812, whereas SQL Server runs stored
            // procedures and other built-in ones such as sp_prepare.
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || ps.Count == 0)
            {
                w.Message(true, 2812, 62, 16, $"Could not find stored procedure '{proc}'.");
                w.Done(0xFE, TdsWriter.DoneError, 0, 0);
                continue;
            }
            var vars = new Dictionary<string, ParamValue>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in ps.Skip(2)) vars[p.Name] = p;
            ex.LastError = null;
            ex.RunBatch(ps[0].Value as string ?? "", vars, true);
            w.B(0x79); w.I32(ex.LastError == null ? 0 : -6);
            w.Done(0xFE, ex.LastError == null ? (ushort)0 : TdsWriter.DoneError, 0, 0);
        }
    }

    void TransMgr(byte[] d, Executor ex, TdsWriter w)
    {
        using var r = new BinaryReader(new MemoryStream(d, SkipHeaders(d), d.Length - SkipHeaders(d)));
        int type = r.ReadUInt16();
        try
        {
            switch (type)
            {
                case 5:
                    {
                        int iso = r.ReadByte();
                        ex.Tran("BEGIN", Isolation(iso));
                        break;
                    }
                case 7:
                case 8:
                    {
                        string name = r.BaseStream.Position < r.BaseStream.Length ? Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)) : "";
                        int flags = r.BaseStream.Position < r.BaseStream.Length ? r.ReadByte() : 0;
                        if (type == 8 && name != "" && st.TranCount > 0)
                            new NpgsqlCommand("ROLLBACK TO SAVEPOINT " + Translator.Q(name), pg).ExecuteNonQuery();
                        else
                        {
                            while (type == 7 && st.TranCount > 1) ex.Tran("COMMIT", null);
                            ex.Tran(type == 7 ? "COMMIT" : "ROLLBACK", null);
                        }
                        if ((flags & 1) != 0)
                        {
                            int iso = r.ReadByte();
                            ex.Tran("BEGIN", Isolation(iso));
                        }
                        break;
                    }
                case 9:
                    {
                        string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                        new NpgsqlCommand("SAVEPOINT " + Translator.Q(name), pg).ExecuteNonQuery();
                        break;
                    }
                default:
                    // Distributed transaction requests are refused here; SQL Server serves them
                    // through its distributed transaction coordinator.
                    throw new SqlError(8509, 16, "Distributed transactions are not supported by this server.");
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (SqlError e)
        {
            w.Message(true, e.Number, e.State, e.Class, e.Message);
            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
        }
        catch (PostgresException e)
        {
            var se = Executor.Map(e);
            w.Message(true, se.Number, se.State, se.Class, se.Message);
            w.Done(0xFD, TdsWriter.DoneError, 0, 0);
        }
    }

    static string? Isolation(int iso) => iso switch
    {
        1 => "READ UNCOMMITTED", 2 => "READ COMMITTED", 3 => "REPEATABLE READ", 4 => "SERIALIZABLE", 5 => "REPEATABLE READ", _ => null
    };
}
