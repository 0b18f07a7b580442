using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using DraneRex.Core;
using DraneRex.Objects;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace DraneRex.Server
{
    /// <summary>
    /// Вызов методов бизнес-объектов (BO) сервера приложений: один JSON-запрос и один JSON-ответ на соединение.
    /// Адрес сервера берётся из настроек (UserSettings.GetIpAdresess).
    /// </summary>
    public static class TerminalNetConnector
    {
        /// <summary>
        /// Applies both to the TCP connect and to the ping wait.
        /// </summary>
        private const int ConnectTimeout = 5000;
        private const int CallTimeout = 60000;
        /// <summary>
        /// Ten minutes, for methods that build processes on the server.
        /// </summary>
        private const int LongCallTimeout = 600000;
        /// <summary>
        /// One id per run of the app, sent with every request; "N" gives 32 hex digits without
        /// hyphens.
        /// </summary>
        private static readonly string _session = Guid.NewGuid().ToString("N");
        /// <summary>
        /// Set by ConnectServer only after a successful call to a local server; SelectServerConnect
        /// uses it once.
        /// </summary>
        private static RegisterServerData _selected;

        public static object[] ExecuteBO(string bo, string method, Type[] returnTypes, params object[] args)
        {
            RegisterServerData server = GetServer();
            return Execute(server.Host, server.Port, bo, method, returnTypes, args, CallTimeout);
        }

        /// <summary>
        /// Как ExecuteBO, но для долгих методов (создание процессов)
        /// </summary>
        public static object[] ExecuteLongBO(string bo, string method, Type[] returnTypes, params object[] args)
        {
            RegisterServerData server = GetServer();
            return Execute(server.Host, server.Port, bo, method, returnTypes, args, LongCallTimeout);
        }

        /// <summary>
        /// Проверка связи с сервером host:port и чтение его мест хранения для входа.
        /// Item2 = true: нет WiFi (список не читается). isLocalNet: сервер в локальной сети и выбран (isSelect),
        /// SelectServerConnect соединится с ним.
        /// </summary>
        public static Tuple<List<LoginLocationRecord>, bool> ConnectServer(string host, ushort port, bool isTestWIFI, bool isPing, bool isSelect, out bool isLocalNet)
        {
            isLocalNet = false;
            IPAddress address;
            try
            {
                // Only the first resolved address is checked and used.
                address = Dns.GetHostAddresses(host).First();
            }
            catch (Exception e)
            {
                throw new BaseException($"Адрес сервера приложений \"{host}\" не найден", e);
            }
            bool isLocal = IsLocal(address);
            // The WiFi check applies only to addresses outside the local ranges; without a network
            // the result is (null, true) and the server is not contacted.
            if (isTestWIFI && !isLocal && !NetworkInterface.GetIsNetworkAvailable())
            {
                return new Tuple<List<LoginLocationRecord>, bool>(null, true);
            }
            if (isPing)
            {
                Ping(address);
            }
            // Throws on any failure, so the selection below is stored only for a server that
            // answered.
            object[] res = Execute(address.ToString(), port, "TerminalBO", "Connect", new[] { typeof(List<LoginLocationRecord>) }, null, CallTimeout);
            if (isSelect && isLocal)
            {
                _selected = new RegisterServerData(address.ToString(), port);
                isLocalNet = true;
            }
            return new Tuple<List<LoginLocationRecord>, bool>((List<LoginLocationRecord>)res[0], false);
        }

        /// <summary>
        /// Соединение с выбранным сервером (последний ConnectServer в локальной сети, иначе сервер из настроек)
        /// </summary>
        public static Tuple<List<LoginLocationRecord>, bool> SelectServerConnect(bool isTestWIFI, bool isPing)
        {
            // Exchange takes and clears the selection in one step, so it is used once; the next
            // call falls back to the settings.
            RegisterServerData server = Interlocked.Exchange(ref _selected, null) ?? GetServer();
            // isSelect false: this call never stores a new selection.
            return ConnectServer(server.Host, server.Port, isTestWIFI, isPing, false, out bool _);
        }

        private static RegisterServerData GetServer()
        {
            UserSettings.GetIpAdresess(out string cur);
            string address = SafeString.AvoidNull(cur).Trim();
            if (address.Length == 0)
            {
                throw new BaseException("Не задан адрес сервера приложений");
            }
            int idx = address.IndexOf(':');
            if (idx < 0)
            {
                return new RegisterServerData(address, ServerDescription.AppServerTerminalTcpPort);
            }
            // A port that is not a number from 0 to 65535 (e.g. "70000") falls back to the default
            // port.
            if (!ushort.TryParse(address.Substring(idx + 1), out ushort port))
            {
                port = ServerDescription.AppServerTerminalTcpPort;
            }
            return new RegisterServerData(address.Substring(0, idx), port);
        }

        private static bool IsLocal(IPAddress address)
        {
            byte[] b = address.GetAddressBytes();
            // IPv4 ranges 10/8, 172.16/12, 192.168/16 and 169.254/16. For 172.20.x.x, 20 & 0xF0 =
            // 16, so it counts; for 172.32.x.x, 32 & 0xF0 = 32, so it does not.
            return IPAddress.IsLoopback(address) || address.IsIPv6LinkLocal || address.IsIPv6SiteLocal ||
                (b.Length == 4 && (b[0] == 10 || (b[0] == 172 && (b[1] & 0xF0) == 16) || (b[0] == 192 && b[1] == 168) || (b[0] == 169 && b[1] == 254)));
        }

        private static void Ping(IPAddress address)
        {
            PingReply reply;
            try
            {
                reply = new Ping().Send(address, ConnectTimeout);
            }
            catch (PingException)
            {
                return; // ping недоступен на этом устройстве: проверку даёт само соединение
            }
            // Any reply but Success, e.g. TimedOut, stops the call before a connection is tried.
            if (reply.Status != IPStatus.Success)
            {
                throw new BaseException($"Сервер приложений {address} не отвечает на ping ({reply.Status})");
            }
        }

        private static object[] Execute(string host, int port, string bo, string method, Type[] returnTypes, object[] args, int timeout)
        {
            var request = new JObject
            {
                ["session"] = _session,
                ["bo"] = bo,
                ["method"] = method,
                ["args"] = JArray.FromObject(args ?? Array.Empty<object>())
            };
            JObject reply;
            using (var client = new TcpClient())
            {
                try
                {
                    // ConnectAsync has no timeout of its own; the token ends the attempt after
                    // ConnectTimeout.
                    using (var cts = new CancellationTokenSource(ConnectTimeout))
                    {
                        client.ConnectAsync(host, port, cts.Token).AsTask().GetAwaiter().GetResult();
                    }
                }
                catch (Exception e) when (e is SocketException || e is OperationCanceledException)
                {
                    throw new BaseException($"Нет связи с сервером приложений {host}:{port}", e);
                }
                try
                {
                    NetworkStream stream = client.GetStream();
                    // The timeout applies to each read or write, not to the whole call.
                    stream.ReadTimeout = stream.WriteTimeout = timeout;
                    stream.Write(Encoding.UTF8.GetBytes(request.ToString(Formatting.None)));
                    // Closing the send side marks the end of the request; the reply is read until
                    // the server closes the connection.
                    client.Client.Shutdown(SocketShutdown.Send);
                    using (var reader = new StreamReader(stream, Encoding.UTF8))
                    {
                        reply = JObject.Parse(reader.ReadToEnd());
                    }
                }
                catch (Exception e) when (e is IOException || e is SocketException || e is JsonException)
                {
                    throw new BaseException($"Сервер приложений {host}:{port} не ответил на вызов {bo}.{method}", e);
                }
            }
            // A non-null "error" field becomes a BaseException carrying the server's text.
            string error = (string)reply["error"];
            if (error != null)
            {
                throw new BaseException(error);
            }
            JArray results = reply["results"] as JArray ?? new JArray();
            // One value per requested type: missing or null results stay null, extra results are
            // ignored, and null returnTypes gives an empty array.
            var values = new object[returnTypes?.Length ?? 0];
            for (int i = 0; i < values.Length; i++)
            {
                if (i < results.Count && results[i].Type != JTokenType.Null)
                {
                    values[i] = results[i].ToObject(returnTypes[i]);
                }
            }
            return values;
        }
    }
}
