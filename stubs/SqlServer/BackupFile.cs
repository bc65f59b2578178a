// Stand-in for SQL Server's backup device: a .bak holds backup sets one after another, each the
// marker "TAPE", its length (8 bytes, little-endian) and a SQLite copy of the database.
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class BackupFile
{
    static readonly byte[] Marker = Encoding.ASCII.GetBytes("TAPE");

    /// <summary>BACKUP … TO DISK: adds a set after those in the file, as SQL Server does by default; INIT starts the file over.</summary>
    public static void Write(SqliteConnection source, string disk, bool init)
    {
        string copy = Path.GetTempFileName();
        try
        {
            using (var target = Session.Open(copy)) source.BackupDatabase(target);
            byte[] set = File.ReadAllBytes(copy);
            using var file = new FileStream(disk, init ? FileMode.Create : FileMode.Append);
            file.Write(Marker);
            file.Write(BitConverter.GetBytes((long)set.Length));
            file.Write(set);
        }
        finally { File.Delete(copy); }
    }

    /// <summary>RESTORE … WITH FILE = position: the set at that place, counted from 1.</summary>
    public static byte[] Set(string disk, int position)
    {
        var sets = new List<byte[]>();
        using (var file = new BinaryReader(File.OpenRead(disk)))
            while (file.BaseStream.Position < file.BaseStream.Length)
            {
                long left = file.BaseStream.Length - file.BaseStream.Position - 12;
                if (left < 0 || !file.ReadBytes(4).AsSpan().SequenceEqual(Marker)) throw NotABackup(disk);
                long length = file.ReadInt64();
                if (length < 0 || length > left) throw NotABackup(disk);
                sets.Add(file.ReadBytes((int)length));
            }
        if (sets.Count == 0) throw NotABackup(disk);
        if (position < 1 || position > sets.Count) throw new SqlError(4038, $"Cannot find file ID {position} on device '{disk}'.");
        return sets[position - 1];
    }

    public static void Restore(byte[] set, SqliteConnection target)
    {
        string copy = Path.GetTempFileName();
        try
        {
            File.WriteAllBytes(copy, set);
            using (var source = Session.Open(copy, true)) source.BackupDatabase(target);
        }
        finally { File.Delete(copy); }
    }

    static SqlError NotABackup(string disk) =>
        new SqlError(3241, $"The media family on device '{disk}' is incorrectly formed. SQL Server cannot process this media family.");
}
