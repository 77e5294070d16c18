// Stand-in for Microsoft SQL Server: listens on 127.0.0.1:1433, speaks TDS 7.4 as System.Data.SqlClient (Mono) does,
// and runs each T-SQL statement on PostgreSQL after translating it. Each catalog is a PostgreSQL database created
// from db/schema.sql the first time a login asks for it; logins to license_db are always refused.
//
// Start (from the repository root):
//   dotnet run --project stubs/SqlServer -- --pg "Host=127.0.0.1;Port=5432;Username=postgres" --schema db/schema.sql
// Options (environment variable in brackets):
//   --pg CONN        Npgsql connection string of the PostgreSQL server, any database as maintenance db [SQLSERVER_PG]
//   --schema FILE    T-SQL schema run on each new catalog (default db/schema.sql) [SQLSERVER_SCHEMA]
//   --port N         TCP port (default 1433) [SQLSERVER_PORT]
//   --login U:P      accepted SQL login, repeatable; default DEMO_USER:DEMO_PASSWORD, sa:sa, <db_user>:<db_password>
//                    [SQLSERVER_LOGINS, comma separated; "*" accepts any login]
//   --cert FILE      PKCS#12 certificate for Encrypt=True connections; made (self-signed, CN=127.0.0.1) when missing,
//                    with its public part written beside it as FILE.crt (default /tmp/sqlserver-standin.pfx) [SQLSERVER_CERT]
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace SqlServerStandIn;

static class Program
{
    public static string ServerName = Environment.MachineName;
    public static X509Certificate2? Certificate;
    static readonly HashSet<string> logins = new(StringComparer.Ordinal);
    static bool anyLogin;

    public static bool LoginAllowed(string user, string password) =>
        anyLogin || logins.Contains(user.ToUpperInvariant() + "\0" + password);

    static int Main(string[] args)
    {
        string? Env(string n) => Environment.GetEnvironmentVariable(n);
        string pg = Env("SQLSERVER_PG") ?? "Host=127.0.0.1;Port=5432;Username=postgres";
        string? schema = Env("SQLSERVER_SCHEMA");
        int port = int.TryParse(Env("SQLSERVER_PORT"), out var p) ? p : 1433;
        string cert = Env("SQLSERVER_CERT") ?? Path.Combine(Path.GetTempPath(), "sqlserver-standin.pfx");
        var loginList = (Env("SQLSERVER_LOGINS") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).ToList();
        for (int i = 0; i < args.Length; i++)
        {
            string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException("missing value after " + args[i]);
            switch (args[i])
            {
                case "--pg": pg = Next(); break;
                case "--schema": schema = Next(); break;
                case "--port": port = int.Parse(Next()); break;
                case "--login": loginList.Add(Next()); break;
                case "--cert": cert = Next(); break;
                default: Console.Error.WriteLine("unknown option " + args[i]); return 2;
            }
        }
        if (loginList.Count == 0) loginList.AddRange(new[] { "DEMO_USER:DEMO_PASSWORD", "sa:sa", "<db_user>:<db_password>" });
        foreach (var l in loginList)
        {
            if (l.Trim() == "*") { anyLogin = true; continue; }
            int c = l.IndexOf(':');
            if (c > 0) logins.Add(l[..c].ToUpperInvariant() + "\0" + l[(c + 1)..]);
        }
        Catalogs.PgConn = pg;
        Catalogs.SchemaPath = FindSchema(schema);
        Certificate = LoadOrMakeCertificate(cert);

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"[sqlserver] listening on 127.0.0.1:{port}, PostgreSQL: {pg}, schema: {Catalogs.SchemaPath}");
        while (true)
        {
            var c = listener.AcceptTcpClient();
            c.NoDelay = true;
            var s = new Session(c);
            new Thread(s.Run) { IsBackground = true }.Start();
        }
    }

    static string FindSchema(string? given)
    {
        if (given != null) return Path.GetFullPath(given);
        foreach (var start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
            {
                var f = Path.Combine(d.FullName, "db", "schema.sql");
                if (File.Exists(f)) return f;
            }
        return Path.GetFullPath("db/schema.sql");
    }

    static X509Certificate2? LoadOrMakeCertificate(string path)
    {
        try
        {
            if (!File.Exists(path))
            {
                using var rsa = RSA.Create(2048);
                var req = new CertificateRequest("CN=127.0.0.1", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                var san = new SubjectAlternativeNameBuilder();
                san.AddIpAddress(IPAddress.Loopback); san.AddDnsName("localhost");
                req.CertificateExtensions.Add(san.Build());
                req.CertificateExtensions.Add(new X509BasicConstraintsExtension(true, false, 0, false));
                req.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
                using var made = req.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddYears(10));
                File.WriteAllBytes(path, made.Export(X509ContentType.Pkcs12));
                File.WriteAllText(path + ".crt", made.ExportCertificatePem() + "\n");
            }
            return X509CertificateLoader.LoadPkcs12FromFile(path, null);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"[sqlserver] no certificate ({e.Message}): Encrypt=True connections will be refused");
            return null;
        }
    }
}
