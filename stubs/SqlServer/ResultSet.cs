// Stand-in for SQL Server: a SQLite result set sent as COLMETADATA and ROW tokens, typed from each
// column's declared type as SQL Server would type it.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class ResultSet
{
    enum Kind { Int, BigInt, Bit, Float, Text, SmallDateTime, DateTime }

    public static long Write(SqliteDataReader reader, Reply reply)
    {
        int count = reader.FieldCount;
        var declared = Enumerable.Range(0, count).Select(reader.GetDataTypeName).ToArray();
        var rows = new List<object[]>();
        while (reader.Read())
        {
            var row = new object[count];
            reader.GetValues(row);
            rows.Add(row);
        }
        var kinds = new Kind[count];
        for (int i = 0; i < count; i++)
        {
            var values = rows.Select(r => r[i]).Where(v => v is not DBNull).ToList();
            kinds[i] = declared[i].ToUpperInvariant() switch
            {
                "INT" or "INTEGER" => Kind.Int,
                "BIT" => Kind.Bit,
                "NVARCHAR" or "NCHAR" or "VARCHAR" or "CHAR" or "TEXT" => Kind.Text,
                "SMALLDATETIME" => Kind.SmallDateTime,
                "DATETIME" => Kind.DateTime,
                "REAL" or "FLOAT" => Kind.Float,
                _ => values.FirstOrDefault() switch { string => Kind.Text, double => Kind.Float, _ => Kind.Int },
            };
            if (kinds[i] == Kind.Int && values.Any(v => v is long l && (l > int.MaxValue || l < int.MinValue))) kinds[i] = Kind.BigInt;
        }

        reply.Byte(0x81);
        reply.UShort(count);
        for (int i = 0; i < count; i++)
        {
            // Each column is sent with user type 0 and the nullable flag set, even when the table
            // declares it NOT NULL; SQL Server clears that flag for such columns.
            reply.Int(0);
            reply.UShort(0x0001);
            switch (kinds[i])
            {
                case Kind.Int: reply.Byte(0x26); reply.Byte(4); break;
                case Kind.BigInt: reply.Byte(0x26); reply.Byte(8); break;
                case Kind.Bit: reply.Byte(0x68); reply.Byte(1); break;
                case Kind.Float: reply.Byte(0x6D); reply.Byte(8); break;
                // Every text column is described as NVARCHAR of 8000 bytes with the one collation,
                // whatever length the table declares; SQL Server sends the column's own declared
                // length.
                case Kind.Text: reply.Byte(0xE7); reply.UShort(8000); reply.Bytes(Reply.Collation); break;
                case Kind.SmallDateTime: reply.Byte(0x6F); reply.Byte(4); break;
                case Kind.DateTime: reply.Byte(0x6F); reply.Byte(8); break;
            }
            reply.BVarChar(reader.GetName(i));
        }

        foreach (var row in rows)
        {
            reply.Byte(0xD1);
            for (int i = 0; i < count; i++)
            {
                object value = row[i];
                bool isNull = value is DBNull;
                switch (kinds[i])
                {
                    case Kind.Int: if (isNull) reply.Byte(0); else { reply.Byte(4); reply.Int((int)System.Convert.ToInt64(value)); } break;
                    case Kind.BigInt: if (isNull) reply.Byte(0); else { reply.Byte(8); reply.Long(System.Convert.ToInt64(value)); } break;
                    case Kind.Bit: if (isNull) reply.Byte(0); else { reply.Byte(1); reply.Byte(System.Convert.ToInt64(value) != 0 ? 1 : 0); } break;
                    case Kind.Float: if (isNull) reply.Byte(0); else { reply.Byte(8); reply.Long(BitConverter.DoubleToInt64Bits(System.Convert.ToDouble(value))); } break;
                    case Kind.Text:
                        if (isNull) reply.UShort(0xFFFF);
                        else
                        {
                            byte[] bytes = Encoding.Unicode.GetBytes(System.Convert.ToString(value, CultureInfo.InvariantCulture));
                            reply.UShort(bytes.Length);
                            reply.Bytes(bytes);
                        }
                        break;
                    case Kind.SmallDateTime:
                    case Kind.DateTime:
                        if (isNull) { reply.Byte(0); break; }
                        var date = DateTime.Parse((string)value, CultureInfo.InvariantCulture);
                        int days = (date.Date - new DateTime(1900, 1, 1)).Days;
                        if (kinds[i] == Kind.SmallDateTime) { reply.Byte(4); reply.UShort(days); reply.UShort((int)date.TimeOfDay.TotalMinutes); }
                        else { reply.Byte(8); reply.Int(days); reply.Int((int)Math.Round(date.TimeOfDay.TotalMilliseconds * 0.3)); }
                        break;
                }
            }
        }
        return rows.Count;
    }
}
