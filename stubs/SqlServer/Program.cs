// Stand-in for SQL Server. No SQL Server can be had here, and LINQ to SQL speaks T-SQL to SQL Server
// only through SqlClient. This listens for TDS 7.4 on 127.0.0.1 and hands every statement on to MariaDB
// (sql_mode MSSQL takes [bracketed] names), answering with MariaDB's rows, counts and errors. It holds no data.
// Settings (environment): SQLSERVER_PORT (1433), MARIADB_HOST (127.0.0.1), MARIADB_PORT (3306).
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using MySqlConnector;

Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
var port = int.Parse(Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "1433");
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, handing on to MariaDB");
while (true)
{
    var client = listener.AcceptTcpClient();
    new Thread(() => new TdsSession(client).Run()).Start();
}

class TdsSession
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    static readonly byte[] Version = { 10, 50, 0x06, 0x40 }; // 10.50.1600: LINQ to SQL speaks SQL Server 2008 to it
    static readonly Encoding Varchar = Encoding.GetEncoding(1252);
    const byte Prelogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, TransactionManager = 0x0E, Reply = 0x04;
    const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10;

    readonly TcpClient _client;
    readonly NetworkStream _stream;
    int _packetSize = 4096;
    long _transaction;
    MySqlConnection _db;

    public TdsSession(TcpClient client) { _client = client; _stream = client.GetStream(); }

    public void Run()
    {
        try
        {
            for (var (type, p) = Receive(); p != null; (type, p) = Receive())
            {
                if (type == Prelogin) Send(PreloginReply());
                else if (type == Login7) { if (!Login(p)) break; }
                else if (type == SqlBatch) Execute(Encoding.Unicode.GetString(p[BitConverter.ToInt32(p, 0)..]), new List<MySqlParameter>(), false);
                else if (type == Rpc) ExecuteSql(p);
                else if (type == TransactionManager) Transaction(BitConverter.ToUInt16(p, BitConverter.ToInt32(p, 0)));
                else throw new NotSupportedException($"TDS message type 0x{type:X2}");
            }
        }
        catch (Exception e) when (e is IOException or NotSupportedException) { Console.Error.WriteLine(e.Message); }
        finally { _db?.Dispose(); _client.Dispose(); }
    }

    (byte, byte[]) Receive()
    {
        var message = new MemoryStream();
        var header = new byte[8];
        byte type = 0, status = 0;
        while ((status & 0x01) == 0) // until end of message
        {
            if (!ReadExactly(header)) return (0, null);
            type = header[0];
            status = header[1];
            var body = new byte[(header[2] << 8 | header[3]) - 8];
            if (!ReadExactly(body)) return (0, null);
            message.Write(body);
        }
        return (type, message.ToArray());
    }

    bool ReadExactly(byte[] buffer)
    {
        try { _stream.ReadExactly(buffer); return true; }
        catch (EndOfStreamException) { return false; }
    }

    void Send(byte[] data)
    {
        var chunk = _packetSize - 8;
        byte id = 1;
        for (var at = 0; at == 0 || at < data.Length; at += chunk)
        {
            var n = Math.Min(chunk, data.Length - at);
            var last = at + n >= data.Length;
            _stream.Write(new byte[] { Reply, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 });
            _stream.Write(data, at, n);
        }
    }

    static byte[] PreloginReply()
    {
        // options VERSION, ENCRYPTION (not supported: no TLS follows), INSTOPT, THREADID, MARS (off)
        byte[] sizes = { 6, 1, 1, 4, 1 };
        var w = new Writer();
        var offset = sizes.Length * 5 + 1;
        for (var i = 0; i < sizes.Length; i++)
        {
            w.Bytes((byte)i, (byte)(offset >> 8), (byte)offset, 0, sizes[i]);
            offset += sizes[i];
        }
        w.Bytes(0xFF);
        w.Bytes(Version);
        w.Bytes(0, 0, 2, 0, 0, 0, 0, 0, 0);
        return w.ToArray();
    }

    bool Login(byte[] p)
    {
        string Field(int at, bool password = false)
        {
            var bytes = p.AsSpan(BitConverter.ToUInt16(p, at), BitConverter.ToUInt16(p, at + 2) * 2).ToArray();
            if (password) // undo TDS's password obfuscation: XOR 0xA5, then swap the nibbles
                for (var i = 0; i < bytes.Length; i++) { var b = bytes[i] ^ 0xA5; bytes[i] = (byte)(b << 4 | b >> 4); }
            return Encoding.Unicode.GetString(bytes);
        }
        var database = Field(68);
        var w = new Writer();
        try
        {
            _db = new MySqlConnection(new MySqlConnectionStringBuilder
            {
                Server = Environment.GetEnvironmentVariable("MARIADB_HOST") ?? "127.0.0.1",
                Port = uint.Parse(Environment.GetEnvironmentVariable("MARIADB_PORT") ?? "3306"),
                Database = database, UserID = Field(40), Password = Field(44, true), Pooling = false,
            }.ConnectionString);
            _db.Open();
            new MySqlCommand("SET sql_mode = 'MSSQL'", _db).ExecuteNonQuery();
        }
        catch (MySqlException e)
        {
            // Any MariaDB failure while connecting answers with 18456, including an unknown
            // database, for which SQL Server sends a different error number.
            w.Error(18456, $"Login failed: {e.Message}");
            w.Done(Done, DoneError, 0);
            Send(w.ToArray());
            return false;
        }
        var packetSize = BitConverter.ToInt32(p, 8).ToString();
        w.EnvChange(1, w.BVarChar(database), w.BVarChar("master"));
        w.EnvChange(7, w.BVarByte(Collation), w.BVarByte());
        // The packet size the client asks for is taken as is and used for every later reply; SQL
        // Server keeps it within 512 to 32767.
        w.EnvChange(4, w.BVarChar(packetSize), w.BVarChar("4096"));
        var name = Encoding.Unicode.GetBytes("Microsoft SQL Server");
        w.Bytes(0xAD);
        w.UInt16((ushort)(10 + name.Length));
        w.Bytes(1, 0x74, 0, 0, 4, (byte)(name.Length / 2));
        w.Bytes(name);
        w.Bytes(Version);
        w.Done(Done, 0, 0);
        Send(w.ToArray());
        _packetSize = int.Parse(packetSize);
        return true;
    }

    void Transaction(ushort request)
    {
        var w = new Writer();
        var descriptor = BitConverter.GetBytes(_transaction);
        if (request == 5) // begin
        {
            Run("START TRANSACTION");
            descriptor = BitConverter.GetBytes(++_transaction);
            w.EnvChange(8, w.BVarByte(descriptor), w.BVarByte());
        }
        else if (request == 7 || request == 8) // commit, rollback
        {
            Run(request == 7 ? "COMMIT" : "ROLLBACK");
            w.EnvChange((byte)(request + 2), w.BVarByte(), w.BVarByte(descriptor));
        }
        else throw new NotSupportedException($"transaction manager request {request}");
        w.Done(Done, 0, 0);
        Send(w.ToArray());
    }

    void Run(string sql) { using var command = new MySqlCommand(sql, _db); command.ExecuteNonQuery(); }

    // An RPC: sp_executesql with its statement, its parameters' declaration and their values.
    void ExecuteSql(byte[] p)
    {
        var at = BitConverter.ToInt32(p, 0);
        var name = BitConverter.ToUInt16(p, at);
        // Only sp_executesql, sent by its procedure number, is run. Any other RPC ends the
        // session, whereas SQL Server runs any stored procedure.
        if (name != 0xFFFF || BitConverter.ToUInt16(p, at + 2) != 10) throw new NotSupportedException("RPC other than sp_executesql");
        at += 6;
        var values = new List<(string, object)>();
        while (at < p.Length)
        {
            var parameter = Encoding.Unicode.GetString(p, at + 1, p[at] * 2);
            at += 1 + p[at] * 2 + 1;
            values.Add((parameter, Value(p, ref at)));
        }
        Execute((string)values[0].Item2, values.Skip(2).Select(v => new MySqlParameter(v.Item1, v.Item2 ?? DBNull.Value)).ToList(), true);
    }

    static object Value(byte[] p, ref int at)
    {
        var type = p[at++];
        if (type == 0x26) // INTN
        {
            int n = p[at + 1];
            at += 2 + n;
            return n switch { 0 => null, 1 => p[at - 1], 2 => BitConverter.ToInt16(p, at - 2), 4 => BitConverter.ToInt32(p, at - 4), _ => BitConverter.ToInt64(p, at - 8) };
        }
        if (type == 0x6A || type == 0x6C) // DECIMALN, NUMERICN: sign, then the unscaled value
        {
            var scale = p[at + 2];
            int n = p[at + 3];
            at += 4 + n;
            if (n == 0) return null;
            var m = new byte[16];
            Array.Copy(p, at - n + 1, m, 0, n - 1);
            return new decimal(BitConverter.ToInt32(m, 0), BitConverter.ToInt32(m, 4), BitConverter.ToInt32(m, 8), p[at - n] == 0, scale);
        }
        if (type == 0x6F) // DATETIMN: days since 1900, 1/300 seconds
        {
            int n = p[at + 1];
            at += 2 + n;
            if (n == 0) return null;
            return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(p, at - 8)).AddTicks(BitConverter.ToUInt32(p, at - 4) * TimeSpan.TicksPerSecond / 300);
        }
        if (type is 0xE7 or 0xEF or 0xA7 or 0xAF) // NVARCHAR, NCHAR, VARCHAR, CHAR
        {
            var encoding = type is 0xE7 or 0xEF ? Encoding.Unicode : Varchar;
            var max = BitConverter.ToUInt16(p, at);
            at += 7;
            var bytes = new MemoryStream();
            if (max == 0xFFFF) // PLP: total length, then chunks up to one of length 0
            {
                if (BitConverter.ToUInt64(p, at) == ulong.MaxValue) { at += 8; return null; }
                for (at += 8; BitConverter.ToInt32(p, at) > 0; at += 4 + BitConverter.ToInt32(p, at))
                    bytes.Write(p, at + 4, BitConverter.ToInt32(p, at));
                at += 4;
            }
            else
            {
                var n = BitConverter.ToUInt16(p, at);
                at += 2;
                if (n == 0xFFFF) return null;
                bytes.Write(p, at, n);
                at += n;
            }
            return encoding.GetString(bytes.ToArray());
        }
        throw new NotSupportedException($"TDS parameter type 0x{type:X2}");
    }

    void Execute(string sql, List<MySqlParameter> parameters, bool rpc)
    {
        // MariaDB keeps the tables in the login's database, and has LAST_INSERT_ID() for SCOPE_IDENTITY()
        sql = Regex.Replace(sql, @"\[dbo\]\.", "", RegexOptions.IgnoreCase)
            .Replace("SELECT CONVERT(Int,SCOPE_IDENTITY())", ";SELECT LAST_INSERT_ID()");
        var w = new Writer();
        var statementDone = rpc ? DoneInProc : Done;
        try
        {
            using var command = new MySqlCommand(sql, _db);
            command.Parameters.AddRange(parameters.ToArray());
            using var reader = command.ExecuteReader();
            do
            {
                if (reader.FieldCount == 0) continue;
                var columns = reader.GetColumnSchema();
                w.ColumnMetadata(columns);
                long rows = 0;
                for (; reader.Read(); rows++) w.Row(reader, columns);
                w.Done(statementDone, DoneMore | DoneCount, rows);
            } while (reader.NextResult());
            reader.Close();
            if (reader.RecordsAffected >= 0) w.Done(statementDone, DoneMore | DoneCount, reader.RecordsAffected); // rows matched
        }
        catch (MySqlException e)
        {
            // Error numbers and messages are MariaDB's, not SQL Server's: a duplicate key reports
            // MariaDB's Duplicate entry text. Every error goes out with class 16.
            w.Error(e.Number, e.Message);
            w.Done(statementDone, DoneMore | DoneError, 0);
        }
        w.Done(rpc ? DoneProc : Done, 0, 0);
        Send(w.ToArray());
    }
}

class Writer
{
    readonly MemoryStream _out = new();
    public byte[] ToArray() => _out.ToArray();
    public void Bytes(params byte[] b) => _out.Write(b);
    public void UInt16(ushort v) => Bytes(BitConverter.GetBytes(v));
    public void Int32(int v) => Bytes(BitConverter.GetBytes(v));
    public byte[] BVarChar(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();
    public byte[] BVarByte(params byte[] b) => new[] { (byte)b.Length }.Concat(b).ToArray();

    public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        Bytes(0xE3);
        UInt16((ushort)(1 + newValue.Length + oldValue.Length));
        Bytes(type);
        Bytes(newValue);
        Bytes(oldValue);
    }

    public void Done(byte token, ushort status, long count)
    {
        Bytes(token);
        UInt16(status);
        UInt16(0);
        Bytes(BitConverter.GetBytes(count));
    }

    public void Error(int number, string message)
    {
        var text = Encoding.Unicode.GetBytes(message);
        Bytes(0xAA);
        UInt16((ushort)(4 + 1 + 1 + 2 + text.Length + 1 + 1 + 4));
        Int32(number);
        Bytes(1, 16); // state, class: an error in the statement
        UInt16((ushort)message.Length);
        Bytes(text);
        Bytes(0, 0);
        Int32(1);
    }

    // int for every MariaDB integer (this model's only integer type), decimal(38, scale), datetime; text as nvarchar
    static char Kind(Type type) => type == typeof(decimal) ? 'm' : type == typeof(DateTime) ? 'd' : type.IsPrimitive && type != typeof(bool) ? 'i' : 's';

    public void ColumnMetadata(IReadOnlyList<System.Data.Common.DbColumn> columns)
    {
        Bytes(0x81);
        UInt16((ushort)columns.Count);
        foreach (var c in columns)
        {
            Int32(0);
            UInt16(1); // nullable
            switch (Kind(c.DataType))
            {
                case 'i': Bytes(0x26, 4); break;
                case 'm': Bytes(0x6A, 17, 38, (byte)(c.NumericScale ?? 0)); break;
                case 'd': Bytes(0x6F, 8); break;
                // Every text column is described as nvarchar(4000) whatever its declared type and
                // length, unlike SQL Server, which reports the column's own type.
                default: Bytes(0xE7, 0x40, 0x1F); Bytes(TdsSession.Collation); break; // nvarchar(4000)
            }
            Bytes(BVarChar(c.ColumnName));
        }
    }

    public void Row(MySqlDataReader reader, IReadOnlyList<System.Data.Common.DbColumn> columns)
    {
        Bytes(0xD1);
        for (var i = 0; i < columns.Count; i++)
        {
            var kind = Kind(columns[i].DataType);
            if (reader.IsDBNull(i)) { Bytes(kind == 's' ? new byte[] { 0xFF, 0xFF } : new byte[] { 0 }); continue; }
            var value = reader.GetValue(i);
            if (kind == 'i') { Bytes(4); Int32(Convert.ToInt32(value)); }
            else if (kind == 'm')
            {
                var scale = columns[i].NumericScale ?? 0;
                var unscaled = new System.Numerics.BigInteger(Math.Abs(Math.Round((decimal)value, scale)) * (decimal)Math.Pow(10, scale)).ToByteArray();
                Bytes(17, (byte)((decimal)value < 0 ? 0 : 1));
                Bytes(unscaled.Concat(new byte[16]).Take(16).ToArray());
            }
            else if (kind == 'd')
            {
                var time = (DateTime)value;
                Bytes(8);
                Int32((time.Date - new DateTime(1900, 1, 1)).Days);
                Int32((int)Math.Round(time.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
            }
            else
            {
                var text = Encoding.Unicode.GetBytes(Convert.ToString(value));
                UInt16((ushort)text.Length);
                Bytes(text);
            }
        }
    }
}
