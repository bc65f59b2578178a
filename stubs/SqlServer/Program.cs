// Stand-in for SQL Server Express (instance SQLEXPRESS), which does not run here. It answers the
// SQL Server Browser on UDP 127.0.0.1:1434, speaks TDS 7.4 on TCP 127.0.0.1:1433, and hands the
// SQL on to SQLite: each database is one SQLite file, <name>.db, in the folder it is started with.
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

static class Program
{
    public static string DataFolder;

    static void Main(string[] args)
    {
        DataFolder = Path.GetFullPath(args.Length > 0 ? args[0] : "data");
        Directory.CreateDirectory(DataFolder);
        SQLitePCL.Batteries.Init();

        new Thread(Browser) { IsBackground = true }.Start();
        var listener = new TcpListener(IPAddress.Loopback, 1433);
        listener.Start();
        Log(0, "listening on 127.0.0.1:1433, databases in " + DataFolder);
        int id = 0;
        while (true)
        {
            var client = listener.AcceptTcpClient();
            var session = new Session(client, Interlocked.Increment(ref id));
            new Thread(session.Run) { IsBackground = true }.Start();
        }
    }

    /// <summary>SQL Server Browser: tells a client asking for SQLEXPRESS that it listens on TCP 1433.</summary>
    static void Browser()
    {
        using var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
        while (true)
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            byte[] request = udp.Receive(ref from);
            if (request.Length < 2 || (request[0] != 3 && request[0] != 4)) continue;
            string instance = Encoding.ASCII.GetString(request, 1, request.Length - 1).TrimEnd('\0');
            if (request[0] == 4 && !instance.Equals("SQLEXPRESS", StringComparison.OrdinalIgnoreCase)) continue;
            byte[] text = Encoding.ASCII.GetBytes("ServerName;" + Environment.MachineName + ";InstanceName;SQLEXPRESS;IsClustered;No;Version;10.50.1600.1;tcp;1433;;");
            var answer = new byte[3 + text.Length];
            answer[0] = 5;
            BitConverter.GetBytes((ushort)text.Length).CopyTo(answer, 1);
            text.CopyTo(answer, 3);
            udp.Send(answer, answer.Length, from);
        }
    }

    static readonly object logLock = new object();

    public static void Log(int session, string text)
    {
        lock (logLock) Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} [{session}] {text}");
    }
}
