// Stand-in for SQL Server: one client connection, from PRELOGIN to the SQL it sends, run on SQLite.
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>A SQL Server error, sent to the client as an ERROR token.</summary>
class SqlError : Exception
{
    public readonly int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}

class Session
{
    const string Master = "master";
    readonly TcpClient client;
    readonly Stream stream;
    readonly int id;
    int packetSize = 4096;
    string loginDatabase, database;
    SqliteConnection connection;
    long transactions;

    public Session(TcpClient client, int id)
    {
        this.client = client;
        stream = client.GetStream();
        this.id = id;
    }

    public void Run()
    {
        try
        {
            for (Message message; (message = Message.Read(stream)) != null;)
            {
                var reply = new Reply();
                if ((message.Status & 0x18) != 0) ResetConnection(reply);
                switch (message.Type)
                {
                    case 0x12: PreLogin(reply); break;
                    case 0x10: if (!Login(message, reply)) { reply.Send(stream, packetSize); return; } break;
                    case 0x01: message.SkipAllHeaders(); Execute(message.Unicode((message.Data.Length - message.Position) / 2), new Dictionary<string, object>(), reply, false); break;
                    case 0x03: Rpc(message, reply); break;
                    case 0x0E: Transaction(message, reply); break;
                    case 0x06: reply.Done(0xFD, 0x20, 0); break;
                    default: throw new NotSupportedException("packet type 0x" + message.Type.ToString("X2"));
                }
                reply.Send(stream, packetSize);
            }
        }
        catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
        catch (Exception e) { Program.Log(id, "session ended: " + e); }
        finally
        {
            connection?.Dispose();
            client.Close();
        }
    }

    void PreLogin(Reply reply)
    {
        // VERSION, ENCRYPTION (not supported, so the login comes in clear), INSTOPT, THREADID, MARS.
        byte[][] values = { new byte[] { 10, 50, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            reply.Byte(i);
            reply.Byte(offset >> 8); reply.Byte(offset & 0xFF);
            reply.Byte(0); reply.Byte(values[i].Length);
            offset += values[i].Length;
        }
        reply.Byte(0xFF);
        foreach (var value in values) reply.Bytes(value);
    }

    bool Login(Message login, Reply reply)
    {
        login.Position = 8;
        packetSize = login.Int();
        // Only the packet size and the database name are read from the login record. The user name
        // and password are never looked at, so any credentials get in, unlike SQL Server, which
        // checks them.
        login.Position = 68;
        int at = login.UShort(), length = login.UShort();
        login.Position = at;
        string name = length == 0 ? Master : login.Unicode(length);
        try
        {
            Use(name);
        }
        catch (SqlError e)
        {
            Program.Log(id, "login refused: " + e.Message);
            if (e.Number != 911) reply.Error(e.Number, 14, e.Message);
            reply.Error(4060, 11, $"Cannot open database \"{name}\" requested by the login. The login failed.");
            reply.Error(18456, 14, "Login failed for user 'sa'.");
            reply.Done(0xFD, Reply.ErrorBit, 0);
            return false;
        }
        loginDatabase = name;
        Program.Log(id, "login to " + name);
        reply.EnvDatabase(name, Master);
        reply.EnvChange(7, r => { r.BVarByte(Reply.Collation); r.Byte(0); });
        reply.EnvChange(4, r => { r.BVarChar(packetSize.ToString()); r.BVarChar("4096"); });
        reply.Sized(0xAD, r =>
        {
            r.Byte(1); r.Bytes(new byte[] { 0x74, 0, 0, 4 });
            r.BVarChar("Microsoft SQL Server"); r.Bytes(new byte[] { 10, 50, 0x06, 0x40 });
        });
        reply.Done(0xFD, 0, 0);
        return true;
    }

    /// <summary>A pooled connection handed out again starts over: open work rolled back, its login database.</summary>
    void ResetConnection(Reply reply)
    {
        if (connection.Transaction()) Run("ROLLBACK");
        if (database != loginDatabase)
        {
            reply.EnvDatabase(loginDatabase, database);
            Use(loginDatabase);
        }
        reply.EnvChange(18, r => { r.Byte(0); r.Byte(0); });
    }

    static string FileOf(string name) => Path.Combine(Program.DataFolder, name + ".db");

    static SqlError NoDatabase(string name) => new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");

    /// <summary>The databases set to SINGLE_USER, each with the session that set it, the one let in.</summary>
    static readonly ConcurrentDictionary<string, int> singleUser = new(StringComparer.OrdinalIgnoreCase);

    public static SqliteConnection Open(string file, bool readOnly = false)
    {
        var connection = new SqliteConnection($"Data Source={file};Pooling=False" + (readOnly ? ";Mode=ReadOnly" : ""));
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = "PRAGMA foreign_keys=ON";
        command.ExecuteNonQuery();
        return connection;
    }

    void Use(string name)
    {
        bool master = name.Equals(Master, StringComparison.OrdinalIgnoreCase);
        if (!master && !File.Exists(FileOf(name)))
            throw NoDatabase(name);
        if (singleUser.TryGetValue(name, out int user) && user != id)
            throw new SqlError(924, $"Database '{name}' is already open and can only have one user at a time.");
        connection?.Dispose();
        // Master is a fresh in-memory SQLite database each time it is opened, so anything created
        // there is gone on the next USE or when the connection closes. SQL Server's master, by
        // contrast, is kept on disk.
        connection = Open(master ? ":memory:" : FileOf(name));
        database = master ? Master : name;
    }

    void Rpc(Message rpc, Reply reply)
    {
        rpc.SkipAllHeaders();
        int nameLength = rpc.UShort();
        string procedure = nameLength == 0xFFFF ? (rpc.UShort() == 10 ? "sp_executesql" : "?") : rpc.Unicode(nameLength);
        rpc.UShort();
        var values = new List<KeyValuePair<string, object>>();
        while (!rpc.AtEnd)
        {
            string name = rpc.Unicode(rpc.Byte());
            rpc.Byte();
            values.Add(new KeyValuePair<string, object>(name, rpc.TypedValue()));
        }
        // Only sp_executesql is run; every other procedure, system ones included, gets error 2812,
        // which SQL Server gives only for a procedure that does not exist.
        if (procedure != "sp_executesql")
        {
            reply.Error(2812, 16, $"Could not find stored procedure '{procedure}'.");
            reply.Done(0xFE, Reply.ErrorBit, 0);
            return;
        }
        var parameters = values.Skip(2).ToDictionary(p => p.Key, p => p.Value, StringComparer.OrdinalIgnoreCase);
        Execute((string)values[0].Value, parameters, reply, true);
    }

    void Transaction(Message request, Reply reply)
    {
        request.SkipAllHeaders();
        int type = request.UShort();
        byte[] descriptor = BitConverter.GetBytes(transactions);
        if (type == 5)
        {
            // The isolation level in the request is not read, so every transaction starts the same
            // way, where SQL Server would use the level asked for.
            Run("BEGIN IMMEDIATE");
            descriptor = BitConverter.GetBytes(++transactions);
            reply.EnvChange(8, r => { r.BVarByte(descriptor); r.Byte(0); });
        }
        else if (type == 7 || type == 8)
        {
            try { Run(type == 7 ? "COMMIT" : "ROLLBACK"); }
            catch (SqliteException e) { reply.Error(3902, 16, e.Message); }
            reply.EnvChange(type == 7 ? 9 : 10, r => { r.Byte(0); r.BVarByte(descriptor); });
        }
        Program.Log(id, "transaction request " + type);
        reply.Done(0xFD, 0, 0);
    }

    void Run(string sql)
    {
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        command.ExecuteNonQuery();
    }

    /// <summary>Runs a batch statement by statement, a DONE (or DONEINPROC in an RPC) for each.</summary>
    void Execute(string sql, Dictionary<string, object> parameters, Reply reply, bool rpc)
    {
        Program.Log(id, $"{database}> {sql}" + string.Concat(parameters.Select(p => $" {p.Key}={p.Value ?? "NULL"}")));
        var statements = TSql.Split(sql);
        int status = 0;
        for (int i = 0; i < statements.Count && status == 0; i++)
        {
            long rows;
            bool select = false;
            try
            {
                rows = Statement(statements[i], parameters, reply, out select);
            }
            catch (Exception e) when (e is SqlError || e is SqliteException)
            {
                var error = e as SqlError ?? TSql.Error((SqliteException)e, statements[i]);
                Program.Log(id, $"error {error.Number}: {error.Message}");
                reply.Error(error.Number, 16, error.Message);
                rows = -1;
                status = Reply.ErrorBit;
            }
            bool more = rpc || (i < statements.Count - 1 && status == 0);
            reply.Done(rpc ? (byte)0xFF : (byte)0xFD, status | (rows >= 0 ? Reply.Count : 0) | (more ? Reply.More : 0), Math.Max(rows, 0), select ? 0xC1 : 0);
        }
        if (statements.Count == 0) reply.Done(rpc ? (byte)0xFF : (byte)0xFD, rpc ? Reply.More : 0, 0);
        if (rpc)
        {
            reply.Byte(0x79); reply.Int(0);
            reply.Done(0xFE, status, 0);
        }
    }

    /// <summary>Runs one statement; returns its row count, or -1 where SQL Server gives none.</summary>
    long Statement(string statement, Dictionary<string, object> parameters, Reply reply, out bool select)
    {
        select = false;
        string head = Regex.Replace(statement, @"\s+", " ").ToUpperInvariant();
        Match m;
        if ((m = Regex.Match(head, @"^ALTER DATABASE (\S+) SET (SINGLE|MULTI)_USER\b")).Success)
        {
            string name = TSql.Name(m.Groups[1].Value);
            // Only this record changes, and sessions already in the database carry on. SQL Server
            // does not finish the switch while other connections use the database unless a
            // termination option ends them.
            if (m.Groups[2].Value == "SINGLE") singleUser[name] = id;
            else singleUser.TryRemove(name, out _);
            return -1;
        }
        // Any other SET or ALTER DATABASE statement is accepted and has no effect, while SQL
        // Server applies it.
        if (head.StartsWith("SET ") || head.StartsWith("ALTER DATABASE ")) return -1;
        if ((m = Regex.Match(statement, @"^USE\s+(\S+)\s*$", RegexOptions.IgnoreCase)).Success)
        {
            string old = database;
            Use(TSql.Name(m.Groups[1].Value));
            reply.EnvDatabase(database, old);
            return -1;
        }
        if ((m = Regex.Match(statement, @"^CREATE\s+DATABASE\s+(\S+)\s*$", RegexOptions.IgnoreCase)).Success)
        {
            string name = TSql.Name(m.Groups[1].Value);
            if (File.Exists(FileOf(name))) throw new SqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
            Open(FileOf(name)).Dispose();
            return -1;
        }
        if ((m = Regex.Match(statement, @"^(BACKUP|RESTORE)\s+DATABASE\s+(\S+)\s+(?:TO|FROM)\s+DISK\s*=\s*(\S+)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline)).Success)
        {
            string name = TSql.Name(Value(m.Groups[2].Value, parameters));
            string disk = HostPath(Value(m.Groups[3].Value, parameters));
            bool backup = m.Groups[1].Value.Equals("BACKUP", StringComparison.OrdinalIgnoreCase);
            if (backup && !File.Exists(FileOf(name))) throw NoDatabase(name);
            if (backup ? !Directory.Exists(Path.GetDirectoryName(disk)) : !File.Exists(disk))
                throw new SqlError(3201, $"Cannot open backup device '{disk}'. Operating system error 3(The system cannot find the path specified.).");
            string options = m.Groups[4].Value;
            if (backup)
                using (var source = Open(FileOf(name), true))
                    BackupFile.Write(source, disk, Regex.IsMatch(options, @"\b(INIT|FORMAT)\b", RegexOptions.IgnoreCase));
            else
            {
                var file = Regex.Match(options, @"\bFILE\s*=\s*(\d+)", RegexOptions.IgnoreCase);
                byte[] set = BackupFile.Set(disk, file.Success ? int.Parse(file.Groups[1].Value) : 1);
                using (var target = Open(FileOf(name)))
                    BackupFile.Restore(set, target);
            }
            Program.Log(id, (backup ? "backed up " + name + " to " : "restored " + name + " from ") + disk);
            return -1;
        }
        string sql = TSql.ToSqlite(statement);
        if ((m = Regex.Match(sql, @"^ALTER\s+TABLE\s+(\S+)\s+ADD\s+(CONSTRAINT\s+\S+\s+FOREIGN\s+KEY\s*\([^)]*\)\s*REFERENCES\s+(\S+?)\s*\(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline)).Success)
        {
            AddForeignKey(TSql.Name(m.Groups[1].Value), m.Groups[2].Value, TSql.Name(m.Groups[3].Value));
            return -1;
        }
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        foreach (Match p in Regex.Matches(sql, @"@\w+"))
            if (!command.Parameters.Contains(p.Value) && parameters.TryGetValue(p.Value, out var value))
                command.Parameters.AddWithValue(p.Value, TSql.ToSqlite(value));
        using var reader = command.ExecuteReader();
        select = reader.FieldCount > 0;
        if (select) return ResultSet.Write(reader, reply);
        return Regex.IsMatch(head, @"^(INSERT|UPDATE|DELETE)\b") ? reader.RecordsAffected : -1;
    }

    static string Value(string token, Dictionary<string, object> parameters) =>
        token.StartsWith("@") ? (string)parameters[token] : token.StartsWith("N'") ? token[2..^1] : token.Trim('\'');

    /// <summary>A path as SQL Server gets it, with backslashes, as Mono's MONO_IOMAP=all finds it here.</summary>
    static string HostPath(string path)
    {
        path = path.Replace('\\', '/');
        return path.StartsWith("//") ? path.TrimStart('/').Insert(0, "/") : path;
    }

    /// <summary>SQLite cannot add a constraint to a table: the table is built again with it.</summary>
    void AddForeignKey(string table, string constraint, string referenced)
    {
        using var find = connection.CreateCommand();
        find.CommandText = "SELECT name, sql FROM sqlite_master WHERE type = 'table' AND name IN (@table, @referenced)";
        find.Parameters.AddWithValue("@table", table);
        find.Parameters.AddWithValue("@referenced", referenced);
        string create = null;
        bool referencedExists = false;
        using (var reader = find.ExecuteReader())
            while (reader.Read())
            {
                if (reader.GetString(0) == table) create = reader.GetString(1);
                if (reader.GetString(0) == referenced) referencedExists = true;
            }
        if (create == null) throw new SqlError(4902, $"Cannot find the object \"{table}\" because it does not exist or you do not have permissions.");
        if (!referencedExists) throw new SqlError(1767, $"Foreign key references invalid table '{referenced}'.");
        string rebuilt = Regex.Replace(create, @"^CREATE\s+TABLE\s+(\[[^\]]+\]|""[^""]+""|\w+)", $"CREATE TABLE [{table}__rebuild]");
        rebuilt = rebuilt.Substring(0, rebuilt.LastIndexOf(')')) + ", " + constraint + ")";
        // Foreign keys are off during the copy, so existing rows are not checked against the new
        // key, whereas SQL Server by default refuses to add a key that current rows break.
        Run("PRAGMA foreign_keys=OFF");
        try
        {
            Run($"BEGIN; {rebuilt}; INSERT INTO [{table}__rebuild] SELECT * FROM [{table}]; DROP TABLE [{table}]; ALTER TABLE [{table}__rebuild] RENAME TO [{table}]; COMMIT;");
        }
        catch (SqliteException)
        {
            if (connection.Transaction()) Run("ROLLBACK");
            throw;
        }
        finally
        {
            Run("PRAGMA foreign_keys=ON");
        }
    }
}

static class SqliteConnectionExtensions
{
    public static bool Transaction(this SqliteConnection connection) => connection != null && SQLitePCL.raw.sqlite3_get_autocommit(connection.Handle) == 0;
}
