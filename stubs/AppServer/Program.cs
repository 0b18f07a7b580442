// Stand-in for the application server: the console program (DESIGN §3.3), 127.0.0.1 only.
using System;
using System.IO;
using System.Threading;

namespace AppServer
{
    /// <summary>
    /// Starts the server from --port and --data, starts the marking and UTM services only when
    /// their ports are given, then sleeps forever so the process stays up.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = 63405, markPort = -1, utmPort = -1;
            string data = Path.Combine(AppContext.BaseDirectory, "data");
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[++i]);
                else if (args[i] == "--data") data = args[++i];
                else if (args[i] == "--mark-port") markPort = int.Parse(args[++i]);
                else if (args[i] == "--utm-port") utmPort = int.Parse(args[++i]);
            }
            var server = new Server();
            server.Start(port, data);
            Console.WriteLine($"AppServer: 127.0.0.1:{server.Port}, data {Path.GetFullPath(data)} (Ctrl+C stops it)");
            // Сервис маркировки (MarkURL базы данных в databases.json указывает на его порт) и УТМ ЕГАИС магазина
            if (markPort >= 0)
                Console.WriteLine($"MarkService: 127.0.0.1:{MarkService.Start(markPort, data).Port}");
            if (utmPort >= 0)
                Console.WriteLine($"UTM: 127.0.0.1:{UtmService.Start(utmPort, data).Port}");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
