// Stand-in for the application server: the console program (DESIGN §3.3), 127.0.0.1 only.
using System;
using System.IO;
using System.Threading;

namespace AppServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = 63405;
            string data = Path.Combine(AppContext.BaseDirectory, "data");
            for (int i = 0; i + 1 < args.Length; i++)
            {
                if (args[i] == "--port") port = int.Parse(args[++i]);
                else if (args[i] == "--data") data = args[++i];
            }
            var server = new Server();
            server.Start(port, data);
            Console.WriteLine($"AppServer: 127.0.0.1:{server.Port}, data {Path.GetFullPath(data)} (Ctrl+C stops it)");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
