using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using AndroidHost;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using Java.Interop.StandIn;
using Xunit;

namespace DraneRex.Tests.App
{
    /// <summary>
    /// The start against the stand-in server on a free port: server, database and store chosen, log-in, rights, demo mode,
    /// and the server data MainModel reads into the local database.
    /// </summary>
    [Collection("AppData")]
    public class LoginTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own temporary directory for the terminal's home and the server's
        /// files. Dispose deletes it recursively.
        /// </summary>
        readonly string _data = Directory.CreateTempSubdirectory("drx-login").FullName;
        /// <summary>
        /// Dispose restores HOME to this value, so whatever a test sets it to does not reach the
        /// next test in the "AppData" collection.
        /// </summary>
        readonly string _oldHome = Environment.GetEnvironmentVariable("HOME");
        readonly string _srv;
        readonly AppServer.Server _server = new AppServer.Server();
        readonly Terminal _t = new Terminal();

        public LoginTests()
        {
            // The server data is copied into a private "srv" folder before the server starts.
            // Processes and files the server writes stay inside this test's directory.
            _srv = Directory.CreateDirectory(Path.Combine(_data, "srv")).FullName;
            foreach (string f in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data")))
                File.Copy(f, Path.Combine(_srv, Path.GetFileName(f)));
            // Port 0 lets the system choose a free port. Commands and asserts read the real one
            // from _server.Port.
            _server.Start(0, _srv);
        }

        public void Dispose()
        {
            // The terminal quits before the server stops, and the directory is deleted last, once
            // neither of them still uses it.
            _t.Execute("quit");
            _server.Stop();
            Environment.SetEnvironmentVariable("HOME", _oldHome);
            Directory.Delete(_data, true);
        }

        /// <summary>
        /// Returns only the screen after the last command, or null when no command is given.
        /// </summary>
        internal static string Run(Terminal t, params string[] commands)
        {
            string screen = null;
            foreach (string c in commands)
                screen = t.Execute(c);
            return screen;
        }

        /// <summary>
        /// A start from an empty home opens the server dialog. The connection is tested, the first
        /// database is picked, and location 1 ("Магазин №2 (Заречный)") is chosen. Returns the
        /// screen shown after OK.
        /// </summary>
        string StartAndChooseServer()
        {
            Assert.Contains("(SelectServerDlg)", _t.Start(Path.Combine(_data, "home")));
            Assert.Contains("Успешно", Run(_t, "type IPAdress 127.0.0.1:" + _server.Port, "tap btTest"));
            Assert.Contains("1: Магазин №2 (Заречный)", Run(_t, "tap lbDataBase", "pick ListBoxItems 0", "tap StoreLoc"));
            return Run(_t, "pick Locations 1", "tap btOK");
        }

        [Fact]
        public void TheStartChoosesTheServerThenTheLogInGivesTheUsersRights()
        {
            Assert.Contains("127.0.0.1:" + _server.Port + " / SM_CENTRAL / Магазин №2 (Заречный)", StartAndChooseServer());
            string main = Run(_t, "type cbUser kassir", "type Password 3", "tap btOK");
            Assert.Contains("(ModePage)", main);
            Assert.Contains("Супермаг+ 1.57.1 сп 2", main);
            string control = _t.Execute("tap btControl");
            Assert.Contains("button[btPCTR]: Контроль цен\n", control);
            Assert.Contains("button[btVELRELIA]: Справка о товаре (disabled)", control);
            _t.Execute("back");
            Assert.Contains("[ciINVT] (disabled)", _t.Execute("tap btInventory"));
            // The licence is not granted, so the model runs in demo mode and no licence file is
            // written to the home.
            Assert.True(MainActivity.Instance.MainModel.Lic.IsDemo);
            Assert.False(File.Exists(Path.Combine(_data, "home", "license.id")));

            // A second start on the same home skips the server dialog and offers the user who last
            // logged in.
            Assert.Contains("(LoginPage)", _t.Start(Path.Combine(_data, "home")));
            Assert.Contains("0: kassir", Run(_t, "tap cbUser"));
        }

        [Fact]
        public void TestingTheServerAgainKeepsItsPort()
        {
            Assert.Contains("(SelectServerDlg)", _t.Start(Path.Combine(_data, "home")));
            Run(_t, "type IPAdress 127.0.0.1:" + _server.Port, "tap btTest");
            // Testing a second time must show the same port in the status text.
            Assert.Contains("(порт: " + _server.Port + ")", _t.Execute("tap btTest"));
        }

        [Fact]
        public void AWrongPasswordIsShownAndLoggedAndGivesNoRights()
        {
            StartAndChooseServer();
            Assert.Contains("Неверное имя пользователя или пароль", Run(_t, "type cbUser kassir", "type Password 9", "tap btOK"));
            Assert.Contains("(LoginPage)", _t.Execute("dialog ОК"));
            // A failed log-in grants no rights, and the error is written to the log that setup
            // shows.
            Assert.False(MainActivity.Instance.MainModel.IsRight(CallemexRights.PCTR, "PCTR"));
            Assert.Contains("BaseException: Неверное имя пользователя или пароль", Run(_t, "tap btSetup", "tap btLog"));
        }

        [Fact]
        public void LocationsImagesLayoutsAttachmentsAndTheMarkCheckWorkAgainstTheServer()
        {
            StartAndChooseServer();
            Run(_t, "type cbUser admin", "type Password 1", "tap btOK");
            MainModel model = MainActivity.Instance.MainModel;
            // The document must exist under the insertions path before InsertionDocNew records it.
            string doc = Path.Combine(License.GetInsertionsPath(), "act.pdf");
            File.WriteAllBytes(doc, new byte[] { 1, 2 });
            model.InsertionDocNew(doc, model.GetInsDocComment("ORCV", "g1"));
            // Null until the callback runs, so Assert.True below fails if sending never reports
            // back.
            bool? sent = null;
            // Non-null until the completion callback replaces it, so Assert.Null fails if the
            // worker never completes.
            Exception error = new Exception("not run");
            // The server calls complete on the main loop. The asserts below run only after the
            // loop is idle.
            OnMainLoop(() =>
            {
                model.GetLocationsSRV("TerminalBO", (s, e) => { });
                model.SendInsertedDocs(new Callemex_Job { InsertedDocs = new() { new ListItem(doc, "act") } }, "42", "ORCV", "g1", model, (s, ok) => sent = ok);
                ModalWorker.RunProgress<object, object[]>("test", null, (s, ev) =>
                {
                    model.GetCardImageSRV("PriceControlBO", ev, new ModalWorkerProgress("img"), new object[] { null });
                    model.GetLayoutsSRV("InventoryBO", ev, new ModalWorkerProgress("lay"));
                }, (s, e) => error = e.Error);
            });
            Assert.Null(error);
            Assert.True(sent);
            // Sending with job "42" and type ORCV puts the file under files/ORCV/42 on the server.
            Assert.Equal(new byte[] { 1, 2 }, File.ReadAllBytes(Path.Combine(_srv, "files", "ORCV", "42", "act.pdf")));
            Assert.True(File.Exists(model.GetImagePath("1003")));
            Assert.Equal("Холодильник 1, полка 2", model.GetLayouts("1001").Single().Description);
            using (var conn = new SQLiteConn(model.DB.DBPath))
            {
                Assert.Equal(4, conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STStoreLocations"));
                Assert.Equal(1, conn.ExecuteScalar<int>("SELECT IsSended FROM STInsertionDoc"));
            }

            // Port 0 gives a free loopback port. MarkURL is pointed at it before the check.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            model.UserData.MarkURL = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/cis";
            // One-shot HTTP responder. It reads until "]}" closes the JSON body. It answers valid
            // only for a POST to /cis carrying exactly this code, and "{}" otherwise. The json
            // assert therefore also checks the request path and body.
            var reply = System.Threading.Tasks.Task.Run(() =>
            {
                using var c = listener.AcceptTcpClient();
                var s = c.GetStream();
                var buf = new byte[4096];
                string req = "";
                while (!req.Contains("]}"))
                    req += Encoding.UTF8.GetString(buf, 0, s.Read(buf, 0, buf.Length));
                string body = req.Contains("POST /cis") && req.Contains("{\"codes\":[\"010460\"]}") ? "{\"valid\":true}" : "{}";
                // Content-Length uses the character count, which equals the byte count only
                // because the body is ASCII.
                s.Write(Encoding.UTF8.GetBytes($"HTTP/1.1 200 OK\r\nContent-Length: {body.Length}\r\nConnection: close\r\n\r\n{body}"));
            });
            Assert.True(model.GetDataMarkCRPT("010460", out string json));
            Assert.Equal("{\"valid\":true}", json);
            // Wait rethrows any exception raised inside the responder.
            reply.Wait();
            listener.Stop();
        }

        void OnMainLoop(Action action)
        {
            MainLoop.Post(action);
            // RunUntilIdle returns false if the loop is still busy after 30 seconds.
            Assert.True(MainLoop.RunUntilIdle(TimeSpan.FromSeconds(30)));
        }
    }
}
