// Stands in for Microsoft SQL Server: listens on 127.0.0.1 and answers this program's
// System.Data.SqlClient (TDS 7.4) with data kept in SQLite files, one per database.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        public static string DataDir;
        public static string SaPassword = "sa";

        static int Main(string[] args)
        {
            int port = 1433;
            string data = "SqlServerData";
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--data" && i + 1 < args.Length) data = args[++i];
                else if (args[i] == "--sa-password" && i + 1 < args.Length) SaPassword = args[++i];
                else { Console.Error.WriteLine("usage: SqlServer [--port N] [--data DIR] [--sa-password P]"); return 2; }
            }
            DataDir = Path.GetFullPath(data);
            Directory.CreateDirectory(DataDir);
            Databases.EnsureMaster();

            // It binds to the loopback address only, so unlike SQL Server it cannot be reached
            // from other hosts.
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + DataDir);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var t = new Thread(() => new TdsConnection(client).Run());
                t.IsBackground = true;
                t.Start();
            }
        }
    }
}
