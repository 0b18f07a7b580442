// Part of the stand-ins for the services the terminal reaches over HTTP (the marking service, the EGAIS UTM): one request per connection on 127.0.0.1.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace AppServer
{
    /// <summary>
    /// A plain HTTP/1.1 listener on 127.0.0.1: the handler gets the method, the path and the body and returns the status and a JSON or XML reply
    /// </summary>
    public sealed class MiniHttp
    {
        private readonly TcpListener _listener;
        private readonly Func<string, string, string, (int Status, string ContentType, string Body)> _handler;

        public int Port { get; }

        public MiniHttp(int port, Func<string, string, string, (int, string, string)> handler)
        {
            _handler = handler;
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            Task.Run(Accept);
        }

        public void Stop() => _listener.Stop();

        private async Task Accept()
        {
            while (true)
            {
                TcpClient client;
                try { client = await _listener.AcceptTcpClientAsync(); }
                catch (Exception) { return; }
                _ = Task.Run(() => Serve(client));
            }
        }

        private void Serve(TcpClient client)
        {
            // Each connection serves one request and is then closed, where HTTP/1.1 keeps
            // connections open by default; the Connection: close header in the reply tells the
            // client so.
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                var reader = new StreamReader(stream, Encoding.UTF8, false, 4096, true);
                string[] request = (reader.ReadLine() ?? string.Empty).Split(' ');
                int length = 0;
                for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
                    if (line.StartsWith("Content-Length:", StringComparison.OrdinalIgnoreCase))
                        length = int.Parse(line.Substring(15).Trim());
                var body = new char[length];
                for (int read = 0; read < length;)
                {
                    int n = reader.Read(body, read, length - read);
                    if (n <= 0) break;
                    read += n;
                }
                (int status, string type, string reply) = request.Length < 2 ? (400, "text/plain", "bad request")
                    : _handler(request[0], request[1], new string(body));
                byte[] content = Encoding.UTF8.GetBytes(reply);
                byte[] head = Encoding.ASCII.GetBytes($"HTTP/1.1 {status} {(status == 200 ? "OK" : "Error")}\r\nContent-Type: {type}; charset=utf-8\r\n" +
                    $"Content-Length: {content.Length}\r\nConnection: close\r\n\r\n");
                stream.Write(head);
                stream.Write(content);
            }
        }
    }
}
