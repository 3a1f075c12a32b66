// A stand-in for SQL Server for this project, handing T-SQL to PostgreSQL: rewrites the T-SQL it receives for PostgreSQL.
using System.Text;

sealed class TSql
{
    static readonly Dictionary<string, string> Types = new(StringComparer.OrdinalIgnoreCase)
    {
        ["int"] = "int", ["integer"] = "int", ["bigint"] = "bigint", ["smallint"] = "smallint", ["tinyint"] = "smallint",
        ["bit"] = "boolean", ["nvarchar"] = "varchar", ["varchar"] = "varchar", ["nchar"] = "char", ["char"] = "char",
        ["ntext"] = "text", ["text"] = "text", ["xml"] = "text", ["datetime"] = "timestamp", ["datetime2"] = "timestamp",
        ["smalldatetime"] = "timestamp", ["date"] = "date", ["time"] = "time", ["datetimeoffset"] = "timestamptz",
        ["decimal"] = "numeric", ["numeric"] = "numeric", ["money"] = "numeric(19,4)", ["smallmoney"] = "numeric(10,4)",
        ["float"] = "float8", ["real"] = "real", ["uniqueidentifier"] = "uuid", ["varbinary"] = "bytea", ["binary"] = "bytea",
        ["image"] = "bytea",
    };

    readonly List<string> t;
    public readonly List<string> Params = new();
    bool ddl;

    TSql(List<string> t) => this.t = t;

    static bool Ws(string x) => char.IsWhiteSpace(x[0]);

    static List<string> Lex(string s)
    {
        var t = new List<string>();
        for (int i = 0, j; i < s.Length; i = j)
        {
            char c = s[i];
            j = i + 1;
            if (char.IsWhiteSpace(c)) while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
            else if (c == '-' && j < s.Length && s[j] == '-' || c == '/' && j < s.Length && s[j] == '*')
            {
                j = c == '-' ? s.IndexOf('\n', j) : s.IndexOf("*/", j) + 2;
                if (j < 2) j = s.Length;
                t.Add(" ");
                continue;
            }
            else if (c is 'N' or 'n' && j < s.Length && s[j] == '\'') j = Quote(s, ++i + 1, '\'');
            else if (c is '\'' or '"' or '[') j = Quote(s, j, c == '[' ? ']' : c);
            else if (char.IsLetterOrDigit(c) || c is '_' or '@' or '#')
                while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] is '_' or '@' or '#' or '$' || s[j] == '.' && char.IsDigit(c))) j++;
            t.Add(s[i..j]);
        }
        return t;
    }

    static int Quote(string s, int j, char e)
    {
        for (; ; )
        {
            j = s.IndexOf(e, j);
            if (j < 0) return s.Length;
            if (++j < s.Length && s[j] == e) j++; else return j;
        }
    }

    /// <summary>Splits a batch into statements: at top-level ';', at blank lines, and where a line starts a new statement
    /// (the client sends e.g. its CREATE TABLE and ALTER TABLE statements one a line); GO lines separate too.</summary>
    public static List<List<string>> Split(string text)
    {
        var r = new List<List<string>>();
        var cur = new List<string>();
        string f = null, prev = "", ws = "\n";
        bool values = false;
        int d = 0;
        foreach (var x in Lex(text).Append(";"))
        {
            string u = x.ToUpperInvariant();
            d += x == "(" ? 1 : x == ")" ? -1 : 0;
            bool start = d == 0 && f != null && ws.Contains('\n') && (u is "CREATE" or "ALTER" or "DROP" or "INSERT" or "USE"
                or "DECLARE" or "EXEC" or "TRUNCATE" || u is "DELETE" or "UPDATE" && prev != "ON" || u == "SET" && f != "UPDATE"
                || u == "SELECT" && (f != "INSERT" || values) && prev is not ("UNION" or "ALL" or "EXCEPT" or "INTERSECT"));
            bool sep = d == 0 && (x == ";" || u == "GO" && ws.Contains('\n'));
            // A blank line ends a statement here, but SQL Server ignores blank lines, so a
            // statement spread over them is split in two.
            if (start || sep || d == 0 && Ws(x) && x.Count(ch => ch == '\n') > 1)
            {
                if (f != null) r.Add(cur);
                (cur, f, values) = (new(), null, false);
            }
            if (Ws(x)) ws = x;
            else if (!sep)
            {
                (prev, ws) = (u, "");
                f ??= u;
                values |= u == "VALUES";
            }
            if (!sep) cur.Add(x);
        }
        return r;
    }

    public static List<string> Words(List<string> st) => st.Where(x => !Ws(x)).ToList();

    public static string Name(string x) => x[0] is '[' or '"' ? x[1..^1].Replace("]]", "]") : x;

    /// <summary>The PostgreSQL text of one statement; the @names it uses become $1.. in the order of Params.</summary>
    public static string Rewrite(List<string> st, out List<string> ps)
    {
        var w = Words(st);
        var r = new TSql(st);
        ps = r.Params;
        string k = w[0].ToUpperInvariant();
        // New databases use the C collation, so '=' and ORDER BY compare text case-sensitively,
        // unlike SQL Server's case-insensitive collations.
        if (k is "CREATE" or "DROP" && w.Count > 2 && w[1].Equals("DATABASE", StringComparison.OrdinalIgnoreCase))
            return $"{k} DATABASE \"{Program.PgName(Name(w[2]))}\"" + (k == "DROP" ? " WITH (FORCE)"
                : " TEMPLATE template0 ENCODING 'UTF8' LC_COLLATE 'C.UTF-8' LC_CTYPE 'C.UTF-8'");
        r.ddl = k is "CREATE" or "ALTER";
        return r.R(0, st.Count).Trim();
    }

    int Nx(int i, int b)
    {
        while (++i < b && Ws(t[i])) { }
        return i;
    }

    int Match(int i)
    {
        for (int d = 0; ; i++)
        {
            d += t[i] == "(" ? 1 : t[i] == ")" ? -1 : 0;
            if (d == 0) return i;
        }
    }

    int Comma(int a, int b)
    {
        for (; a < b && t[a] != ","; a++) if (t[a] == "(") a = Match(a);
        return a;
    }

    string Type(int i, out int e)
    {
        e = i;
        if (!Types.TryGetValue(t[i], out var p)) return null;
        int n = Nx(i, t.Count);
        if (n < t.Count && t[n] == "(")
        {
            e = Match(n);
            var a = string.Concat(t.GetRange(n + 1, e - n - 1)).Trim();
            if (p is "varchar" or "char" or "numeric") return a.Equals("MAX", StringComparison.OrdinalIgnoreCase) ? "text" : $"{p}({a})";
        }
        return p;
    }

    string R(int a, int b)
    {
        var sb = new StringBuilder();
        string lim = null;
        for (int i = a; i < b; i++)
        {
            string x = t[i], u = x.ToUpperInvariant(), ty;
            int n = Nx(i, b), m = n < b && t[n] == "(" ? Match(n) : -1;
            if (x == "(")
            {
                m = Match(i);
                sb.Append('(').Append(R(i + 1, m)).Append(')');
                i = m;
            }
            else if (u == "CONVERT" && m > 0)
            {
                int c = Comma(n + 1, m), c2 = Comma(c + 1, m);
                sb.Append("CAST(").Append(R(c + 1, c2)).Append(" AS ").Append(Type(Nx(n, c), out _) ?? R(n + 1, c)).Append(')');
                i = m;
            }
            else if (u is "COUNT" && m > 0)
            {
                sb.Append("CAST(COUNT(").Append(R(n + 1, m)).Append(") AS int)");
                i = m;
            }
            else if (u == "TOP")
            {
                lim = m > 0 ? R(n + 1, m) : t[n];
                i = m > 0 ? m : n;
            }
            else if (u == "IDENTITY" && ddl)
            {
                sb.Append("GENERATED BY DEFAULT AS IDENTITY");
                if (m > 0) i = m;
            }
            else if (u is "CLUSTERED" or "NONCLUSTERED") { }
            else if (ddl && (ty = Type(i, out int e)) != null)
            {
                sb.Append(ty);
                i = e;
            }
            else if (u == "@@IDENTITY") sb.Append("lastval()");
            else if (x[0] == '@')
            {
                int k = Params.FindIndex(p => p.Equals(x, StringComparison.OrdinalIgnoreCase));
                if (k < 0) Params.Add(x);
                sb.Append('$').Append(k < 0 ? Params.Count : k + 1);
            }
            else if (x[0] == '[') sb.Append('"').Append(Name(x).Replace("\"", "\"\"")).Append('"');
            else sb.Append(u switch { "LIKE" => "ILIKE", "SCOPE_IDENTITY" => "lastval", "ISNULL" => "COALESCE", "LEN" => "length", _ => x });
        }
        if (lim != null) sb.Append(" LIMIT ").Append(lim);
        return sb.ToString();
    }
}
