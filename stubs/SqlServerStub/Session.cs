// A stand-in for SQL Server for this project, handing T-SQL to PostgreSQL: one client's TDS 7.4 conversation
// (prelogin, login with NTLM sign-in stand-in, batches, sp_executesql, transactions, result sets, errors).
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using Npgsql;
using NpgsqlTypes;

sealed class Session(TcpClient client)
{
    static readonly Encoding U = Encoding.Unicode;
    static readonly string[] Iso = { "", "READ UNCOMMITTED", "READ COMMITTED", "REPEATABLE READ", "SERIALIZABLE", "REPEATABLE READ" };
    static long txCount;
    static readonly Dictionary<char, byte[]> TypeInfo = new()
    {
        ['i'] = [0x26, 4], ['l'] = [0x26, 8], ['s'] = [0x26, 2], ['b'] = [0x68, 1], ['d'] = [0x6D, 8], ['f'] = [0x6D, 4],
        ['t'] = [0x6F, 8], ['g'] = [0x24, 16], ['y'] = [0xA5, 0xFF, 0xFF], ['n'] = [0xE7, 0xFF, 0xFF, 0x19, 0x04, 0xD0, 0, 0],
    };

    readonly NetworkStream net = client.GetStream();
    readonly MemoryStream o = new();
    BinaryWriter w;
    int pkt = 4096;
    byte pid, type, status;
    NpgsqlConnection pg;
    string db, loginDb;
    long tx;
    bool inTx;

    public void Run()
    {
        w = new BinaryWriter(o);
        try
        {
            for (byte[] m; (m = Read()) != null;)
            {
                if ((status & 0x18) != 0 && pg != null) Reset();
                switch (type)
                {
                    // The prelogin reply is fixed and always says encryption is not supported,
                    // whatever the client asks, whereas SQL Server negotiates TLS at least for the
                    // login.
                    case 0x12: w.Write([0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 0, 4, 0, 34, 0, 1, 0xFF, 10, 50, 6, 64, 0, 0, 2, 0, 0]); Flush(true); break;
                    case 0x10: if (!Login(m)) return; break;
                    case 0x01: int h = BitConverter.ToInt32(m, 0); Exec(U.GetString(m, h, m.Length - h), new(), false); break;
                    case 0x03: Rpc(m); break;
                    case 0x0E: Tm(m); break;
                    // An attention is read only after the previous request has been fully
                    // answered, so nothing is cancelled, whereas SQL Server stops the running
                    // request.
                    case 0x06: Done(0xFD, 0x20, 0, 0); Flush(true); break;
                }
            }
        }
        catch (Exception e) when (e is IOException or EndOfStreamException or SocketException) { }
        catch (Exception e) { Console.Error.WriteLine("session failed: " + e); }
        finally { pg?.Dispose(); client.Dispose(); }
    }

    byte[] Read()
    {
        var ms = new MemoryStream();
        var h = new byte[8];
        for (bool first = true; ; first = false)
        {
            if (net.ReadAtLeast(h, 8, false) < 8) return null;
            if (first) (type, status) = (h[0], h[1]);
            var b = new byte[(h[2] << 8 | h[3]) - 8];
            net.ReadExactly(b);
            ms.Write(b);
            if ((h[1] & 1) != 0) return ms.ToArray();
        }
    }

    /// <summary>Sends the buffered tokens as reply packets; unless final, keeps the tail that doesn't fill a packet.</summary>
    void Flush(bool fin)
    {
        w.Flush();
        var b = o.GetBuffer();
        int n = (int)o.Length, p = 0, m = pkt - 8;
        while (n - p > m || fin && p < n)
        {
            int k = Math.Min(m, n - p);
            net.Write([4, (byte)(fin && p + k == n ? 1 : 0), (byte)((k + 8) >> 8), (byte)(k + 8), 0, 0x33, pid++, 0]);
            net.Write(b, p, k);
            p += k;
        }
        var rest = b[p..n];
        o.SetLength(0);
        o.Write(rest);
    }

    static byte[] BS(string s) => [(byte)s.Length, .. U.GetBytes(s)];
    static byte[] BB(byte[] b) => [(byte)b.Length, .. b];

    void Env(byte t, byte[] a, byte[] b)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(a.Length + b.Length + 1));
        w.Write(t);
        w.Write(a);
        w.Write(b);
    }

    void Done(int tok, int st, int cmd, long n)
    {
        w.Write((byte)tok);
        w.Write((ushort)st);
        w.Write((ushort)cmd);
        w.Write(n);
    }

    void Error(int num, int cls, string msg)
    {
        Program.Log($"error {num}: {msg}");
        var a = U.GetBytes(msg);
        var s = BS("SQLSTUB");
        w.Write((byte)0xAA);
        w.Write((ushort)(13 + a.Length + s.Length));
        w.Write(num);
        w.Write((byte)1);
        w.Write((byte)cls);
        w.Write((ushort)msg.Length);
        w.Write(a);
        w.Write(s);
        w.Write((byte)0);
        w.Write(1);
    }

    void Fail(Exception e)
    {
        if (e is IOException) throw e;
        // PostgreSQL errors get a SQL Server number by SQLSTATE, 50000 when unmapped, but keep
        // PostgreSQL's message text, so messages differ from SQL Server's.
        int n = e is PostgresException p ? p.SqlState switch
        {
            "23505" => 2627, "23503" or "23514" => 547, "42P01" => 208, "42703" => 207, "23502" => 515, "42601" => 102,
            "3D000" => 911, "42P04" => 1801, "42P07" or "42710" => 2714, "22001" => 8152, "22P02" or "22007" => 245,
            "22003" => 8115, "22012" => 8134, "40001" or "40P01" => 1205, "42883" => 195, "3F000" => 2760, _ => 50000,
        } : e is KeyNotFoundException ? 137 : 50000;
        Error(n, n == 2627 ? 14 : 16, e is PostgresException q ? q.MessageText + (q.Detail is null ? "" : " " + q.Detail) : e.Message);
    }

    bool Login(byte[] m)
    {
        int U16(int p) => m[p] | m[p + 1] << 8;
        string S(int p) => U.GetString(m, U16(p), U16(p + 2) * 2);
        string user = S(40);
        loginDb = db = S(68) is "" ? "master" : S(68);
        if ((m[25] & 0x80) != 0)
        {
            int cb = U16(80);
            var ch = Challenge(m.AsSpan(U16(78), cb == 0xFFFF ? BitConverter.ToInt32(m, 90) : cb).ToArray());
            w.Write((byte)0xED);
            w.Write((ushort)ch.Length);
            w.Write(ch);
            Flush(true);
            Read(); // the NTLM AUTHENTICATE: accepted without checking
            user = "(integrated)";
        }
        Program.Log($"login {user} to {db}");
        // User name and password are never checked; only a database that PostgreSQL lacks fails
        // the login, whereas SQL Server checks the credentials.
        try { pg = Program.Open(db); }
        catch (PostgresException e) when (e.SqlState == "3D000")
        {
            Error(4060, 11, $"Cannot open database \"{db}\" requested by the login. The login failed.");
            Error(18456, 14, $"Login failed for user '{user}'.");
            Done(0xFD, 2, 0, 0);
            Flush(true);
            return false;
        }
        Env(1, BS(db), BS("master"));
        Env(7, BB([0x19, 0x04, 0xD0, 0, 0]), [0]);
        var pn = BS("Microsoft SQL Server");
        w.Write((byte)0xAD);
        w.Write((ushort)(9 + pn.Length));
        w.Write([1, 0x74, 0, 0, 4]);
        w.Write(pn);
        w.Write([10, 50, 6, 64]);
        int size = Math.Clamp(BitConverter.ToInt32(m, 8), 512, 32767);
        Env(4, BS(size.ToString()), BS(pkt.ToString()));
        Done(0xFD, 0, 0, 0);
        Flush(true);
        pkt = size;
        return true;
    }

    /// <summary>An NTLM CHALLENGE echoing the client's NEGOTIATE flags, inside SPNEGO when the client used it.</summary>
    static byte[] Challenge(byte[] tok)
    {
        int k = tok.AsSpan().IndexOf("NTLMSSP\0"u8);
        uint fl = (k >= 0 ? BitConverter.ToUInt32(tok, k + 12) : 0xE2088215) & ~2u | 0x00800000;
        byte[] nm = U.GetBytes("WORKGROUP"), host = U.GetBytes("SQLSTUB");
        byte[] ti = [2, 0, (byte)nm.Length, 0, .. nm, 1, 0, (byte)host.Length, 0, .. host, 0, 0, 0, 0];
        var ms = new MemoryStream();
        var b = new BinaryWriter(ms);
        b.Write("NTLMSSP\0"u8);
        b.Write(2);
        b.Write((ushort)nm.Length);
        b.Write((ushort)nm.Length);
        b.Write(56);
        b.Write(fl);
        b.Write(RandomNumberGenerator.GetBytes(8));
        b.Write(0L);
        b.Write((ushort)ti.Length);
        b.Write((ushort)ti.Length);
        b.Write(56 + nm.Length);
        b.Write([6, 1, 0xB1, 0x1D, 0, 0, 0, 15]);
        b.Write(nm);
        b.Write(ti);
        var c = ms.ToArray();
        return tok[0] != 0x60 ? c : Der(0xA1, Der(0x30, [.. Der(0xA0, [0x0A, 1, 1]),
            .. Der(0xA1, [6, 10, 0x2B, 6, 1, 4, 1, 0x82, 0x37, 2, 2, 10]), .. Der(0xA2, Der(4, c))]));
    }

    static byte[] Der(int tag, byte[] c) => [(byte)tag, .. c.Length < 128 ? new[] { (byte)c.Length }
        : new byte[] { 0x82, (byte)(c.Length >> 8), (byte)c.Length }, .. c];

    void Reset()
    {
        Program.Log("reset connection");
        if (inTx) Pg("ROLLBACK");
        inTx = false;
        // The PostgreSQL session is reopened only when the database changed, so other session
        // state lasts across a reset, unlike SQL Server, whose reset clears it.
        if (db != loginDb)
        {
            pg.Dispose();
            pg = Program.Open(db = loginDb);
        }
        Env(18, [0], [0]);
    }

    void Pg(string sql)
    {
        using var c = new NpgsqlCommand(sql, pg);
        c.ExecuteNonQuery();
    }

    /// <summary>Transaction manager request: begin, commit or rollback, answered with transaction descriptors.</summary>
    void Tm(byte[] m)
    {
        int p = BitConverter.ToInt32(m, 0), rq = m[p] | m[p + 1] << 8, st = 0;
        Program.Log($"transaction request {rq}");
        try
        {
            // Only begin, commit and rollback are handled; save, promote and other transaction
            // manager requests fail, whereas SQL Server supports them.
            if (rq == 5)
            {
                // TDS isolation level 5, which SQL Server runs as snapshot isolation, is begun
                // here as REPEATABLE READ through Iso.
                Pg("BEGIN" + (m[p + 2] > 0 ? " ISOLATION LEVEL " + Iso[m[p + 2]] : ""));
                inTx = true;
                Env(8, BB(BitConverter.GetBytes(tx = Interlocked.Increment(ref txCount))), [0]);
            }
            else if (rq is 7 or 8)
            {
                inTx = false;
                Pg(rq == 7 ? "COMMIT" : "ROLLBACK");
                Env((byte)(rq + 2), [0], BB(BitConverter.GetBytes(tx)));
            }
            else throw new NotSupportedException($"transaction manager request {rq} is not supported");
        }
        catch (Exception e)
        {
            Fail(e);
            st = 2;
        }
        Done(0xFD, st, 0, 0);
        Flush(true);
    }

    void Rpc(byte[] m)
    {
        int p = BitConverter.ToInt32(m, 0), nl = m[p] | m[p + 1] << 8;
        string name = nl == 0xFFFF ? (m[p + 2] == 10 ? "sp_executesql" : $"procedure id {m[p + 2]}") : U.GetString(m, p + 2, nl * 2);
        p += nl == 0xFFFF ? 6 : 4 + nl * 2;
        var ps = new List<(string n, object v, NpgsqlDbType t)>();
        while (p < m.Length)
        {
            string pn = U.GetString(m, p + 1, m[p] * 2);
            p += 2 + m[p] * 2;
            var (v, t) = Value(m, ref p);
            ps.Add((pn, v, t));
        }
        if (name.EndsWith("sp_executesql") && ps.Count > 0 && ps[0].v is string sql)
            Exec(sql, ps.Skip(2).ToDictionary(x => x.n, x => (x.v, x.t), StringComparer.OrdinalIgnoreCase), true);
        else
        {
            // Only sp_executesql runs; any other procedure, including ones SQL Server has built
            // in, gets error 2812.
            Error(2812, 16, $"Could not find stored procedure '{name}'.");
            Done(0xFE, 2, 0, 0);
            Flush(true);
        }
    }

    /// <summary>Reads one RPC parameter value: its TYPE_INFO, then the value, as a .NET value and a PostgreSQL type.</summary>
    static (object, NpgsqlDbType) Value(byte[] m, ref int p)
    {
        byte t = m[p++];
        int len;
        switch (t)
        {
            case 0x26 or 0x68 or 0x6D or 0x6F or 0x24 or 0x6E or 0x6A or 0x6C:
                {
                    int ml = m[p++], sc = t is 0x6A or 0x6C ? m[(p += 2) - 1] : 0;
                    len = m[p++];
                    var s = m.AsSpan(p, len);
                    p += len;
                    var nt = t switch
                    {
                        0x26 => ml == 8 ? NpgsqlDbType.Bigint : ml == 4 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint,
                        0x68 => NpgsqlDbType.Boolean, 0x6D => ml == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double,
                        0x6F => NpgsqlDbType.Timestamp, 0x24 => NpgsqlDbType.Uuid, _ => NpgsqlDbType.Numeric,
                    };
                    if (len == 0) return (DBNull.Value, nt);
                    object v = t switch
                    {
                        0x26 => len == 8 ? BitConverter.ToInt64(s) : len == 4 ? BitConverter.ToInt32(s) : len == 2 ? BitConverter.ToInt16(s) : (short)s[0],
                        0x68 => s[0] != 0,
                        0x6D => len == 4 ? BitConverter.ToSingle(s) : BitConverter.ToDouble(s),
                        0x6F => len == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(s)).AddMinutes(BitConverter.ToUInt16(s[2..]))
                            : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(s)).AddMilliseconds((long)(BitConverter.ToUInt32(s[4..]) / 0.3 + 0.5)),
                        0x24 => new Guid(s),
                        0x6E => (len == 4 ? BitConverter.ToInt32(s) : (long)BitConverter.ToInt32(s) << 32 | BitConverter.ToUInt32(s[4..])) / 10000m,
                        _ => new decimal(BitConverter.ToInt32(s[1..]), len > 5 ? BitConverter.ToInt32(s[5..]) : 0, len > 9 ? BitConverter.ToInt32(s[9..]) : 0, s[0] == 0, (byte)sc),
                    };
                    return (v, nt);
                }
            case 0x28 or 0x2A:
                {
                    int sc = t == 0x2A ? m[p++] : 0, tl = (len = m[p++]) - 3;
                    if (len == 0) return (DBNull.Value, t == 0x28 ? NpgsqlDbType.Date : NpgsqlDbType.Timestamp);
                    long tm = 0;
                    for (int i = 0; i < tl; i++) tm |= (long)m[p + i] << 8 * i;
                    var d = new DateTime(1, 1, 1).AddDays(m[p + tl] | m[p + tl + 1] << 8 | m[p + tl + 2] << 16).AddTicks(tm * (long)Math.Pow(10, 7 - sc));
                    p += len;
                    return (d, t == 0x28 ? NpgsqlDbType.Date : NpgsqlDbType.Timestamp);
                }
            case 0xE7 or 0xA7 or 0xEF or 0xAF or 0xA5 or 0xAD:
                {
                    int ml = m[p] | m[p + 1] << 8;
                    bool bin = t is 0xA5 or 0xAD;
                    p += bin ? 2 : 7;
                    byte[] b = null;
                    if (ml == 0xFFFF)
                    {
                        if (BitConverter.ToUInt64(m, (p += 8) - 8) != ulong.MaxValue)
                        {
                            var ms = new MemoryStream();
                            for (int k; (k = BitConverter.ToInt32(m, p)) != 0; p += 4 + k) ms.Write(m, p + 4, k);
                            p += 4;
                            b = ms.ToArray();
                        }
                    }
                    else if ((len = m[p] | m[p + 1] << 8) != 0xFFFF) b = m[(p + 2)..(p += 2 + len)];
                    else p += 2;
                    if (bin) return (b ?? (object)DBNull.Value, NpgsqlDbType.Bytea);
                    if (b == null) return (DBNull.Value, NpgsqlDbType.Text);
                    // Strings go untyped, so PostgreSQL converts them by context as SQL Server would.
                    return ((t is 0xE7 or 0xEF ? U : Encoding.GetEncoding(1251)).GetString(b), NpgsqlDbType.Unknown);
                }
            default: throw new NotSupportedException($"parameter type 0x{t:X2} is not supported");
        }
    }

    void Exec(string text, Dictionary<string, (object v, NpgsqlDbType t)> ps, bool rpc)
    {
        Program.Log((rpc ? "rpc: " : "batch: ") + text + string.Concat(ps.Select(x => $"\n    {x.Key} = {x.Value.v} ({x.Value.t})")));
        int tok = rpc ? 0xFF : 0xFD, st = 0;
        try
        {
            foreach (var s in TSql.Split(text)) One(s, ps, tok);
        }
        catch (Exception e)
        {
            if (pg.FullState != System.Data.ConnectionState.Open) throw;
            Fail(e);
            st = 2;
        }
        if (rpc) w.Write([0x79, 0, 0, 0, 0]);
        Done(rpc ? 0xFE : 0xFD, st, 0, 0);
        Flush(true);
    }

    void One(List<string> s, Dictionary<string, (object v, NpgsqlDbType t)> ps, int tok)
    {
        var wd = TSql.Words(s);
        switch (wd[0].ToUpperInvariant())
        {
            case "USE":
                var c = Program.Open(TSql.Name(wd[1]));
                pg.Dispose();
                pg = c;
                Env(1, BS(TSql.Name(wd[1])), BS(db));
                db = TSql.Name(wd[1]);
                Done(tok, 1, 0, 0);
                return;
            case "SET":
                // SET statements change nothing here and only report done, whereas SQL Server
                // applies the option to the session.
                Program.Log("ignored: " + string.Concat(s));
                Done(tok, 1, 0, 0);
                return;
        }
        var sql = TSql.Rewrite(s, out var names);
        Program.Log("  -> " + sql);
        using var b = new NpgsqlBatch(pg);
        var bc = new NpgsqlBatchCommand(sql);
        b.BatchCommands.Add(bc);
        foreach (var n in names)
        {
            var (v, t) = ps.TryGetValue(n, out var x) ? x : throw new KeyNotFoundException($"Must declare the scalar variable \"{n}\".");
            bc.Parameters.Add(new NpgsqlParameter { Value = v, NpgsqlDbType = t });
        }
        if (inTx) Pg("SAVEPOINT sqlstub");
        try
        {
            long rows = 0;
            int cmd = 0;
            using (var r = b.ExecuteReader())
                if (r.FieldCount > 0)
                {
                    cmd = 0xC1;
                    var (k, sc) = Meta(r);
                    for (; r.Read(); rows++)
                    {
                        Row(r, k, sc);
                        if (o.Length > 65536) Flush(false);
                    }
                }
            if (cmd == 0)
            {
                rows = bc.RecordsAffected;
                cmd = bc.StatementType switch { StatementType.Insert => 0xC3, StatementType.Delete => 0xC4, StatementType.Update => 0xC5, _ => 0 };
            }
            Done(tok, cmd == 0 ? 1 : 0x11, cmd, rows);
            if (inTx) Pg("RELEASE SAVEPOINT sqlstub");
        }
        catch (PostgresException)
        {
            if (inTx) Pg("ROLLBACK TO SAVEPOINT sqlstub");
            throw;
        }
    }

    (char[], byte[]) Meta(NpgsqlDataReader r)
    {
        int n = r.FieldCount;
        var k = new char[n];
        var sc = new byte[n];
        w.Write((byte)0x81);
        w.Write((ushort)n);
        for (int i = 0; i < n; i++)
        {
            var t = r.GetFieldType(i);
            // Date columns are sent as datetime, whereas SQL Server sends them with the date type.
            k[i] = t == typeof(int) ? 'i' : t == typeof(long) ? 'l' : t == typeof(short) ? 's' : t == typeof(bool) ? 'b'
                : t == typeof(double) ? 'd' : t == typeof(float) ? 'f' : t == typeof(decimal) ? 'm' : t == typeof(DateTime) || t == typeof(DateOnly) ? 't'
                : t == typeof(Guid) ? 'g' : t == typeof(byte[]) ? 'y' : 'n';
            var dn = r.GetDataTypeName(i);
            sc[i] = (byte)(dn.Contains(',') ? int.Parse(dn[(dn.IndexOf(',') + 1)..^1]) : 10);
            w.Write(0);
            w.Write((ushort)1);
            // Columns of any type not in the mapping, text included, go out as nvarchar(max)
            // strings, and decimals always as precision 38, whereas SQL Server sends each column's
            // declared type.
            w.Write(k[i] == 'm' ? [0x6A, 17, 38, sc[i]] : TypeInfo[k[i]]);
            var nm = r.GetName(i);
            w.Write(BS(nm == "?column?" ? "" : nm));
        }
        return (k, sc);
    }

    void Row(NpgsqlDataReader r, char[] k, byte[] sc)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < k.Length; i++)
        {
            bool nul = r.IsDBNull(i);
            if (k[i] is 'n' or 'y')
            {
                if (nul)
                {
                    w.Write(ulong.MaxValue);
                    continue;
                }
                var b = k[i] == 'y' ? (byte[])r.GetValue(i) : U.GetBytes(Convert.ToString(r.GetValue(i), CultureInfo.InvariantCulture));
                w.Write((long)b.Length);
                if (b.Length > 0)
                {
                    w.Write(b.Length);
                    w.Write(b);
                }
                w.Write(0);
                continue;
            }
            if (nul)
            {
                w.Write((byte)0);
                continue;
            }
            w.Write(TypeInfo.TryGetValue(k[i], out var ti) ? ti[1] : (byte)17);
            switch (k[i])
            {
                case 'i': w.Write(r.GetInt32(i)); break;
                case 'l': w.Write(r.GetInt64(i)); break;
                case 's': w.Write(r.GetInt16(i)); break;
                case 'b': w.Write(r.GetBoolean(i)); break;
                case 'd': w.Write(r.GetDouble(i)); break;
                case 'f': w.Write(r.GetFloat(i)); break;
                case 'g': w.Write(r.GetGuid(i).ToByteArray()); break;
                case 't':
                    var d = r.GetFieldValue<DateTime>(i);
                    long tk = (long)(d.TimeOfDay.Ticks / 10000.0 * 0.3 + 0.5);
                    w.Write((d.Date - new DateTime(1900, 1, 1)).Days + (int)(tk / 25920000));
                    w.Write((uint)(tk % 25920000));
                    break;
                case 'm':
                    var v = Math.Round(r.GetDecimal(i), sc[i]);
                    var mag = new byte[16];
                    BigInteger.Parse(Math.Abs(v).ToString("F" + sc[i], CultureInfo.InvariantCulture).Replace(".", "")).TryWriteBytes(mag, out _, true);
                    w.Write((byte)(v < 0 ? 0 : 1));
                    w.Write(mag);
                    break;
            }
        }
    }
}
