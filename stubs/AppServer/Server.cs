// Stand-in for the application server: answers the BO calls of DraneRex.Server.TerminalNetConnector from a JSON store.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AppServer
{
    /// <summary>
    /// One JSON request {session, bo, method, args} and one JSON reply {results} or {error} per TCP connection
    /// </summary>
    public sealed partial class Server
    {
        private const int BatchSize = 2;
        private readonly object _lock = new object();
        private readonly Dictionary<string, Session> _sessions = new Dictionary<string, Session>();
        private TcpListener _listener;
        private string _dataDir;
        private JArray _databases, _users, _cards, _layouts, _images, _printers;

        public int Port { get; private set; }

        public void Start(int port, string dataDir)
        {
            _dataDir = dataDir;
            _databases = Load("databases.json");
            _users = Load("users.json");
            _cards = Load("cards.json");
            _layouts = Load("layouts.json");
            _images = Load("images.json");
            _printers = Load("printers.json");
            _requisitions = Load("requisitions.json");
            _packingLists = Load("packinglists.json");
            _classifiers = Load("classifiers.json");
            _matrices = Load("matrices.json");
            _planograms = Load("planograms.json");
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
            Task.Run(Accept);
        }

        public void Stop() => _listener.Stop();

        private JArray Load(string file)
        {
            string path = Path.Combine(_dataDir, file);
            return File.Exists(path) ? JArray.Parse(File.ReadAllText(path)) : new JArray();
        }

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
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                JObject reply;
                try
                {
                    using var reader = new StreamReader(stream, Encoding.UTF8, false, 4096, true);
                    reply = Handle(JObject.Parse(reader.ReadToEnd()));
                }
                catch (Exception e)
                {
                    reply = new JObject { ["error"] = e.Message };
                }
                stream.Write(Encoding.UTF8.GetBytes(reply.ToString(Formatting.None)));
            }
        }

        private JObject Handle(JObject request)
        {
            string bo = (string)request["bo"], method = (string)request["method"];
            JArray args = request["args"] as JArray ?? new JArray();
            lock (_lock)
            {
                string id = (string)request["session"] ?? string.Empty;
                if (!_sessions.TryGetValue(id, out Session session))
                {
                    _sessions[id] = session = new Session();
                }
                Console.WriteLine($"{bo}.{method}");
                return new JObject { ["results"] = new JArray(Call(session, bo, method, args)) };
            }
        }

        private object[] Call(Session s, string bo, string method, JArray args)
        {
            switch (method)
            {
                case "Connect":
                    return new object[] { new JArray(_databases.SelectMany(db => db["Locations"].Where(l => (bool?)l["IsLocal"] == true)
                        .Select(l => new JObject { ["DatabaseName"] = db["Name"], ["LocationId"] = l["ID"], ["LocationName"] = l["Name"] }))) };
                case "Login":
                    return Login(s, Arg<string>(args, 0), Arg<int>(args, 1), Arg<string>(args, 2), Arg<string>(args, 3));
                case "GetNetPrinters":
                    return new object[] { _printers };
                case "SendKey":
                    return new object[] { false };
                case "LoadLicense":
                    return new object[] { false, null };
                case "SendFile":
                    return SendFile(Arg<string>(args, 0), Arg<string>(args, 1), Arg<string>(args, 2), Arg<byte[]>(args, 3));
                case "GetLocationsCount":
                    JArray locs = Locations(s);
                    return new object[] { locs.Count, Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(locs.ToString(Formatting.None)))) };
                case "ReadLocationsFirst":
                    return First(s, "Locations", Locations(s));
                case "GetCardImageCount":
                    return new object[] { _images.Count };
                case "ReadCardsImageFirst":
                    return First(s, "CardsImage", _images.Select(i => new JObject { ["Article"] = i["Article"] }));
                case "GetArticleImage":
                    JToken image = _images.FirstOrDefault(i => (string)i["Article"] == Arg<string>(args, 0));
                    return new object[] { image == null ? null : new JObject { ["Image"] = image["Image"] } };
                case "GetLayoutCount":
                    return new object[] { _layouts.Count };
                case "ReadLayoutFirst":
                    return First(s, "Layout", _layouts.Select(l => LayoutRemain((string)l["Article"], s.LocationId)));
                case "GetArticleLayoutRemain":
                    return new object[] { LayoutRemain(Arg<string>(args, 0), Arg<int>(args, 1)) };
                case "ReadLocationsNext":
                case "ReadCardsImageNext":
                case "ReadLayoutNext":
                    return Next(s, method.Substring(4, method.Length - 8));
                default:
                    return CallProcess(s, bo, method, args);
            }
        }

        private static T Arg<T>(JArray args, int index)
        {
            if (index >= args.Count)
            {
                throw new ArgumentException("Не хватает параметров метода");
            }
            return args[index].ToObject<T>();
        }

        private object[] Login(Session s, string database, int locationId, string login, string password)
        {
            JObject db = _databases.Children<JObject>().FirstOrDefault(d => (string)d["Name"] == database)
                ?? throw new InvalidOperationException($"База данных \"{database}\" на сервере не найдена");
            if (!db["Locations"].Any(l => (int)l["ID"] == locationId))
            {
                throw new InvalidOperationException($"Место хранения {locationId} в базе данных \"{database}\" не найдено");
            }
            JToken user = _users.FirstOrDefault(u => string.Equals((string)u["Login"], login, StringComparison.OrdinalIgnoreCase)
                && (string)u["Password"] == password) ?? throw new InvalidOperationException("Неверное имя пользователя или пароль");
            if (!user["Databases"].Values<string>().Contains(database))
            {
                throw new InvalidOperationException($"Пользователю \"{login}\" не разрешена работа с базой данных \"{database}\"");
            }
            s.Database = db;
            s.LocationId = locationId;
            return new object[] { user["Rights"], db["SmVersion"], db["ServPack"], db["MarkURL"] };
        }

        private static JArray Locations(Session s) =>
            (JArray)(s.Database ?? throw new InvalidOperationException("Вход на сервер не выполнен"))["Locations"];

        private JObject LayoutRemain(string article, int locationId)
        {
            JToken card = _cards.FirstOrDefault(c => (string)c["Article"] == article)
                ?? throw new InvalidOperationException($"Товар с артикулом \"{article}\" не найден");
            JToken layout = _layouts.FirstOrDefault(l => (string)l["Article"] == article);
            return new JObject
            {
                ["Article"] = article,
                ["Description"] = layout?["Description"] ?? string.Empty,
                ["Remain"] = card["Stocks"]?[locationId.ToString()] ?? 0,
                ["ShowLevel"] = layout?["ShowLevel"] ?? 0
            };
        }

        /// <summary>
        /// Each barcode of a card as the terminal keeps it (CallemexBarCodeData), with the extra fields given
        /// </summary>
        private static IEnumerable<JObject> BarcodeRows(JToken c, JObject extra = null) =>
            c["Barcodes"].Select(b =>
            {
                var row = new JObject { ["Barcode"] = b, ["Article"] = c["Article"], ["ShortName"] = c["Name"], ["QuantityBarcode"] = 1, ["Price"] = c["Price"] };
                if (extra != null)
                    row.Merge(extra);
                return row;
            });

        private object[] SendFile(string procName, string procId, string fileName, byte[] content)
        {
            string dir = Path.Combine(_dataDir, "files", Path.GetFileName(procName), Path.GetFileName(procId));
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, Path.GetFileName(fileName)), content ?? Array.Empty<byte>());
            return new object[] { true };
        }

        private static object[] First(Session s, string cursor, IEnumerable<JToken> rows)
        {
            s.Cursors[cursor] = new Queue<JToken>(rows);
            return Next(s, cursor);
        }

        private static object[] Next(Session s, string cursor)
        {
            if (!s.Cursors.TryGetValue(cursor, out Queue<JToken> rows))
            {
                throw new InvalidOperationException($"Чтение {cursor} не начато (Read{cursor}First)");
            }
            var batch = new JArray();
            while (batch.Count < BatchSize && rows.Count > 0)
            {
                batch.Add(rows.Dequeue());
            }
            if (rows.Count == 0)
            {
                s.Cursors.Remove(cursor);
            }
            return new object[] { rows.Count == 0, batch };
        }
    }
}
