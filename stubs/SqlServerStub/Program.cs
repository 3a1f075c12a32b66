// A stand-in for SQL Server for this project, handing T-SQL to PostgreSQL: the listeners (TDS on TCP, instance lookup on UDP 1434)
// and the PostgreSQL connections, one database per catalog.
using System.Net;
using System.Net.Sockets;
using System.Text;
using Npgsql;

static class Program
{
    static readonly bool Logging = Environment.GetEnvironmentVariable("SQLSTUB_LOG") == "1";
    static readonly string Pg = Environment.GetEnvironmentVariable("SQLSTUB_PG") ?? "Host=127.0.0.1;Username=postgres;Password=postgres";

    // Each database gets schema dbo and '=' / '<>' between boolean and integer, since the client compares bit columns with 1 and 0.
    static readonly string Init = "DO $$BEGIN CREATE SCHEMA IF NOT EXISTS dbo; IF to_regoperator('dbo.=(boolean,integer)') IS NULL THEN "
        + string.Concat(from o in new[] { "=", "<>" } from a in new[] { "boolean,int", "int,boolean" }
                        let f = (o == "=" ? "eq(" : "ne(") + a + ")"
                        select $"CREATE FUNCTION dbo.{f} RETURNS boolean IMMUTABLE LANGUAGE sql AS 'SELECT "
                             + (a[0] == 'b' ? "$1" : "$2") + o + (a[0] == 'b' ? "($2<>0)" : "($1<>0)") + "'; CREATE OPERATOR dbo."
                             + o + $" (LEFTARG={a.Split(',')[0]}, RIGHTARG={a.Split(',')[1]}, FUNCTION=dbo.{f[..2]});")
        + " END IF; END$$";

    public static void Log(string s)
    {
        if (Logging) lock (Pg) Console.Error.WriteLine($"{DateTime.Now:HH:mm:ss.fff} {s}");
    }

    static void Main(string[] args)
    {
        AppContext.SetSwitch("Npgsql.EnableSqlRewriting", false);
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        if (args.Length == 2)
        {
            Script(args[0], args[1]);
            return;
        }
        int port = int.Parse(Environment.GetEnvironmentVariable("SQLSTUB_PORT") ?? "1433");
        // Listens on loopback only, at the port from SQLSTUB_PORT, whereas SQL Server can accept
        // connections from other hosts.
        var l = new TcpListener(IPAddress.Loopback, port);
        l.Start();
        new Thread(() => Ssrp(port)) { IsBackground = true }.Start();
        Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, instance lookup on UDP 1434");
        for (; ; )
        {
            var c = l.AcceptTcpClient();
            c.NoDelay = true;
            new Thread(() => new Session(c).Run()) { IsBackground = true }.Start();
        }
    }

    /// <summary>Answers SSRP instance lookups (CLNT_UCAST_INST and friends) with the TCP port.</summary>
    static void Ssrp(int port)
    {
        using var u = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
        for (; ; )
            try
            {
                var ep = new IPEndPoint(IPAddress.Any, 0);
                var d = u.Receive(ref ep);
                if (d.Length == 0 || d[0] is < 2 or > 4) continue;
                var inst = d[0] == 4 ? Encoding.ASCII.GetString(d, 1, d.Length - 1).TrimEnd('\0') : "SQLEXPRESS";
                // Answers for any instance name asked, with a fixed version string, whereas SQL
                // Server Browser answers only for instances that exist.
                var s = Encoding.ASCII.GetBytes($"ServerName;{Dns.GetHostName()};InstanceName;{inst.ToUpperInvariant()};IsClustered;No;Version;10.50.1600.1;tcp;{port};;");
                u.Send([5, (byte)s.Length, (byte)(s.Length >> 8), .. s], ep);
            }
            catch (SocketException) { }
    }

    /// <summary>Creates a catalog that does not exist yet and runs a T-SQL script in it, as SQL Server would.</summary>
    static void Script(string db, string file)
    {
        using (var m = Open("master"))
        {
            using (var k = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = $1", m) { Parameters = { new() { Value = PgName(db) } } })
                if (k.ExecuteScalar() != null) return;
            Run(m, $"CREATE DATABASE [{db}]");
        }
        using var c = Open(db);
        Run(c, File.ReadAllText(file));
        Console.WriteLine($"{db} created from {file}");
    }

    static void Run(NpgsqlConnection c, string text)
    {
        foreach (var s in TSql.Split(text))
            using (var k = new NpgsqlCommand(TSql.Rewrite(s, out _), c)) k.ExecuteNonQuery();
    }

    public static string PgName(string db)
    {
        var d = db.ToLowerInvariant();
        // master, tempdb, model and msdb all map to the one PostgreSQL database postgres, whereas
        // SQL Server keeps them apart.
        return d is "master" or "tempdb" or "model" or "msdb" ? "postgres" : d;
    }

    public static NpgsqlConnection Open(string db)
    {
        var c = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(Pg) { Database = PgName(db), SearchPath = "dbo,public", Pooling = false, IncludeErrorDetail = true }.ConnectionString);
        c.Open();
        lock (Init) using (var k = new NpgsqlCommand(Init, c)) k.ExecuteNonQuery();
        return c;
    }
}
