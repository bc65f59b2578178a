// Stand-in for SQL Server: the TDS packets and tokens it reads and writes (MS-TDS 7.4).
using System.Buffers.Binary;
using System.Text;

namespace SqlServerStandIn;

/// <summary>One client message, put together from its packets.</summary>
class Message
{
    /// <summary>
    /// Reads the client's TDS messages and writes the server's replies. Message.Read joins a
    /// message's packets by their big-endian lengths until a header has the end-of-message status
    /// bit, and its readers then walk Data from Position in little-endian order. Reply collects
    /// tokens in a buffer, and Send cuts that buffer into packets of the given size.
    /// </summary>
    public byte Type;
    public byte Status;
    public byte[] Data;
    int pos;

    public static Message Read(Stream stream)
    {
        var message = new Message();
        var data = new MemoryStream();
        var header = new byte[8];
        while (true)
        {
            if (!ReadFully(stream, header)) return null;
            if (data.Length == 0) { message.Type = header[0]; message.Status = header[1]; }
            var body = new byte[BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8];
            if (!ReadFully(stream, body)) return null;
            data.Write(body);
            if ((header[1] & 1) != 0) break;
        }
        message.Data = data.ToArray();
        return message;
    }

    static bool ReadFully(Stream stream, byte[] buffer)
    {
        int read = 0;
        while (read < buffer.Length)
        {
            int n = stream.Read(buffer, read, buffer.Length - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    public bool AtEnd => pos >= Data.Length;
    public int Position { get => pos; set => pos = value; }
    public byte Byte() => Data[pos++];
    public ushort UShort() { var v = BinaryPrimitives.ReadUInt16LittleEndian(Data.AsSpan(pos)); pos += 2; return v; }
    public int Int() { var v = BinaryPrimitives.ReadInt32LittleEndian(Data.AsSpan(pos)); pos += 4; return v; }
    public long Long() { var v = BinaryPrimitives.ReadInt64LittleEndian(Data.AsSpan(pos)); pos += 8; return v; }
    public byte[] Bytes(int n) { var v = Data.AsSpan(pos, n).ToArray(); pos += n; return v; }
    public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

    /// <summary>Skips ALL_HEADERS, which starts every SQL batch, RPC and transaction request.</summary>
    public void SkipAllHeaders() => pos += BinaryPrimitives.ReadInt32LittleEndian(Data.AsSpan(pos));

    /// <summary>Reads one TYPE_INFO and its value, as an RPC parameter carries it.</summary>
    public object TypedValue()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x26: // INTN
            {
                Byte();
                int len = Byte();
                return len switch { 0 => null, 1 => (long)Byte(), 2 => (long)(short)UShort(), 4 => (long)Int(), _ => Long() };
            }
            case 0x68: // BITN
                Byte();
                return Byte() == 0 ? null : Byte() != 0;
            case 0x6D: // FLTN
            {
                Byte();
                int len = Byte();
                return len == 0 ? null : len == 4 ? BitConverter.Int32BitsToSingle(Int()) : BitConverter.Int64BitsToDouble(Long());
            }
            case 0x6F: // DATETIMN
            {
                Byte();
                int len = Byte();
                if (len == 0) return null;
                if (len == 4) return new DateTime(1900, 1, 1).AddDays(UShort()).AddMinutes(UShort());
                int days = Int();
                return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round((uint)Int() * 10 / 3.0));
            }
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
            {
                int max = UShort();
                Bytes(5);
                byte[] bytes = max == 0xFFFF ? Plp() : PlainBytes();
                if (bytes == null) return null;
                string text = Encoding.Unicode.GetString(bytes);
                // NChar(n) is fixed length: SQL Server stores it padded with spaces.
                return type == 0xEF ? text.PadRight(max / 2) : text;
            }
            default:
                // Only INTN, BITN, FLTN, DATETIMN, NVARCHAR and NCHAR parameters are read here and
                // any other type throws, unlike SQL Server, which accepts many more parameter
                // types.
                throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
        }
    }

    byte[] PlainBytes()
    {
        int len = UShort();
        return len == 0xFFFF ? null : Bytes(len);
    }

    byte[] Plp()
    {
        if (Long() == -1) return null;
        var data = new MemoryStream();
        for (int chunk; (chunk = Int()) != 0;) data.Write(Bytes(chunk));
        return data.ToArray();
    }
}

/// <summary>Builds the tokens of one server answer and sends them as packets of type 0x04.</summary>
class Reply
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly MemoryStream buffer = new MemoryStream();

    public void Byte(int v) => buffer.WriteByte((byte)v);
    public void UShort(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); buffer.Write(b); }
    public void Int(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); buffer.Write(b); }
    public void Long(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); buffer.Write(b); }
    public void Bytes(byte[] v) => buffer.Write(v);
    public void BVarChar(string s) { Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void BVarByte(byte[] v) { Byte(v.Length); Bytes(v); }

    /// <summary>Writes a token whose body starts with its own 2-byte length.</summary>
    public void Sized(byte token, Action<Reply> body)
    {
        var inner = new Reply();
        body(inner);
        Byte(token);
        UShort((int)inner.buffer.Length);
        inner.buffer.WriteTo(buffer);
    }

    public void EnvChange(int type, Action<Reply> values) => Sized(0xE3, r => { r.Byte(type); values(r); });

    public void EnvDatabase(string name, string old) => EnvChange(1, r => { r.BVarChar(name); r.BVarChar(old); });

    public void Error(int number, int severity, string text)
    {
        Sized(severity > 10 ? (byte)0xAA : (byte)0xAB, r =>
        {
            r.Int(number); r.Byte(1); r.Byte(severity);
            // The server name and the line number are fixed here, where SQL Server reports its own
            // instance name and the line of the batch that failed.
            r.UsVarChar(text); r.BVarChar("SQLEXPRESS"); r.BVarChar(""); r.Int(1);
        });
    }

    public const int More = 0x01, ErrorBit = 0x02, Count = 0x10;

    /// <summary>The client counts rows affected only where the command is not a SELECT (0xC1).</summary>
    public void Done(byte token, int status, long rows, int command = 0)
    {
        Byte(token); UShort(status); UShort(command); Long(rows);
    }

    public void Send(Stream stream, int packetSize)
    {
        byte[] data = buffer.ToArray();
        int chunk = packetSize - 8, offset = 0;
        byte packetId = 1;
        do
        {
            int n = Math.Min(chunk, data.Length - offset);
            var packet = new byte[n + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(offset + n >= data.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)(n + 8));
            packet[6] = packetId++;
            Array.Copy(data, offset, packet, 8, n);
            stream.Write(packet);
            offset += n;
        } while (offset < data.Length);
        stream.Flush();
    }
}
