// Stands in for SQL Server: listens on 127.0.0.1 (TDS on TCP 1433, SQL Browser on UDP 1434) and hands
// every statement on to MariaDB through TdsSession and TSqlTranslator.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public static class Program
    {
        /// <summary>MariaDB server the sessions connect to; user and password come from each login.</summary>
        public static string MariaDb = "Server=127.0.0.1;Port=3307";
        public static int Port = 1433;
        public static bool Verbose;

        public static int Main(string[] args)
        {
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port") { Port = int.Parse(args[i + 1]); }
                else if (args[i] == "--mariadb") { MariaDb = args[i + 1]; }
                else if (args[i] == "--verbose") { Verbose = args[i + 1] == "1"; }
            }
            var browser = new Thread(RunBrowser) { IsBackground = true };
            browser.Start();
            var listener = new TcpListener(IPAddress.Loopback, Port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + Port + ", MariaDB at " + MariaDb);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var t = new Thread(() => new TdsSession(client).Run()) { IsBackground = true };
                t.Start();
            }
        }

        public static void Log(string s)
        {
            if (Verbose) { Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " " + s); }
        }

        /// <summary>
        /// SQL Browser: a client that names an instance (Server=host\NAME) asks here for its TCP port.
        /// Every instance name is served by this one server.
        /// </summary>
        private static void RunBrowser()
        {
            try
            {
                var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
                while (true)
                {
                    var from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] req = udp.Receive(ref from);
                    if (req.Length == 0) { continue; }
                    string instance = "MSSQLSERVER";
                    if (req[0] == 0x04 && req.Length > 1)
                    {
                        instance = Encoding.ASCII.GetString(req, 1, req.Length - 1).TrimEnd('\0');
                    }
                    else if (req[0] != 0x02 && req[0] != 0x03)
                    {
                        continue;
                    }
                    string text = "ServerName;" + Dns.GetHostName() + ";InstanceName;" + instance +
                        ";IsClustered;No;Version;10.0.1600.22;tcp;" + Port + ";;";
                    byte[] body = Encoding.ASCII.GetBytes(text);
                    byte[] resp = new byte[3 + body.Length];
                    resp[0] = 0x05;
                    resp[1] = (byte)(body.Length & 0xFF);
                    resp[2] = (byte)(body.Length >> 8);
                    Buffer.BlockCopy(body, 0, resp, 3, body.Length);
                    udp.Send(resp, resp.Length, from);
                    Log("browser: " + instance + " -> " + Port);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("SQL Browser not started: " + e.Message);
            }
        }
    }
}
