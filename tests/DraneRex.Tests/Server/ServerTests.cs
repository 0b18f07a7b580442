using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DraneRex.Core;
using DraneRex.Objects;
using DraneRex.Server;
using Xunit;

namespace DraneRex.Tests.Server
{
    /// <summary>
    /// The terminal's calls to the application server through TerminalNetConnector, against the stand-in server
    /// on a free loopback port, with its own small store. The server's address is the terminal's setting (HOME).
    /// </summary>
    [Collection("AppData")]
    public class ServerTests : IDisposable
    {
        readonly string _home = Directory.CreateTempSubdirectory("drx-srv").FullName;
        readonly string _oldHome = Environment.GetEnvironmentVariable("HOME");
        readonly AppServer.Server _server = new AppServer.Server();

        public ServerTests()
        {
            Environment.SetEnvironmentVariable("HOME", _home);
            string data = Directory.CreateDirectory(Path.Combine(_home, "srv")).FullName;
            File.WriteAllText(Path.Combine(data, "databases.json"), """
                [{"Name":"A","SmVersion":"1.55.1","ServPack":3,"Locations":[{"ID":7,"Name":"Shop","IsLocal":true},{"ID":8,"Name":"Depot","ParentLoc":7},{"ID":9,"Name":"Hall","LocType":2,"IsLocal":true}]},
                 {"Name":"B","SmVersion":"1.40","ServPack":0,"Locations":[{"ID":1,"Name":"Kiosk","IsLocal":true}]}]
                """);
            File.WriteAllText(Path.Combine(data, "users.json"), """
                [{"Login":"ann","Password":"pw","Databases":["A"],"Rights":["PCTR","OINV_ViewRemain"]}]
                """);
            File.WriteAllText(Path.Combine(data, "cards.json"), """
                [{"Article":"10","Stocks":{"7":5.5,"9":1}},{"Article":"20","Stocks":{"9":2}},{"Article":"30"}]
                """);
            File.WriteAllText(Path.Combine(data, "layouts.json"), """
                [{"Article":"10","Description":"Row 1","ShowLevel":4},{"Article":"20","Description":"Row 2","ShowLevel":6},{"Article":"30","Description":"Row 3","ShowLevel":1}]
                """);
            File.WriteAllText(Path.Combine(data, "images.json"), """
                [{"Article":"10","Image":"AQID"},{"Article":"30","Image":"BAU="}]
                """);
            _server.Start(0, data);
            string address = "127.0.0.1:" + _server.Port;
            UserSettings.SetIpAdresses(new[] { address }, address);
        }

        public void Dispose()
        {
            _server.Stop();
            Environment.SetEnvironmentVariable("HOME", _oldHome);
            Directory.Delete(_home, true);
        }

        static void Login(string db = "A", int loc = 7, string password = "pw") =>
            TerminalNetConnector.ExecuteBO("TerminalBO", "Login", new[] { typeof(CallemexRights[]), typeof(string), typeof(int) }, db, loc, "ann", password);

        static object[] ReadAll(string bo, string name, Type rows, params object[] args)
        {
            var types = new[] { typeof(bool), rows };
            var res = TerminalNetConnector.ExecuteBO(bo, "Read" + name + "First", types, args);
            var all = ((Array)res[1]).Cast<object>().ToList();
            while (!(bool)res[0])
            {
                res = TerminalNetConnector.ExecuteBO(bo, "Read" + name + "Next", types, new object[] { });
                all.AddRange(((Array)res[1]).Cast<object>());
            }
            return all.ToArray();
        }

        [Fact]
        public void ConnectListsEachDatabasesLocalLocationsAndSelectsTheServer()
        {
            var res = TerminalNetConnector.ConnectServer("127.0.0.1", (ushort)_server.Port, true, true, true, out bool isLocalNet);
            Assert.False(res.Item2);
            Assert.True(isLocalNet);
            Assert.Equal(new[] { "A 7 Shop", "A 9 Hall", "B 1 Kiosk" }, res.Item1.Select(r => $"{r.DatabaseName} {r.LocationId} {r.LocationName}"));
            UserSettings.SetIpAdresses(new string[0], "127.0.0.1:1");
            Assert.Equal(3, TerminalNetConnector.SelectServerConnect(false, false).Item1.Count);
            Assert.Throws<BaseException>(() => TerminalNetConnector.SelectServerConnect(false, false));
        }

        [Fact]
        public void ARefusedConnectionAndAServerErrorReachTheCallerAsBaseException()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int free = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Assert.Throws<BaseException>(() => TerminalNetConnector.ConnectServer("127.0.0.1", (ushort)free, false, false, true, out bool _));
            Assert.Equal("Неверное имя пользователя или пароль", Assert.Throws<BaseException>(() => Login(password: "bad")).Message);
            Assert.Contains("не выполнен", Assert.Throws<BaseException>(() =>
                TerminalNetConnector.ExecuteBO("TerminalBO", "GetLocationsCount", new[] { typeof(int), typeof(string) })).Message);
        }

        [Fact]
        public void LoginReturnsTheUsersRightsAndTheBackOfficeVersion()
        {
            Assert.Throws<BaseException>(() => Login(db: "B", loc: 1));
            var res = TerminalNetConnector.ExecuteBO("TerminalBO", "Login", new[] { typeof(CallemexRights[]), typeof(string), typeof(int) }, "A", 9, "ANN", "pw");
            Assert.Equal(new[] { CallemexRights.PCTR, CallemexRights.OINV_ViewRemain }, (CallemexRights[])res[0]);
            Assert.Equal("1.55.1", res[1]);
            Assert.Equal(3, res[2]);
        }

        [Fact]
        public void TheLicenceIsAlwaysRefused()
        {
            Assert.Equal(new object[] { false }, TerminalNetConnector.ExecuteBO("TerminalBO", "SendKey", new[] { typeof(bool) }, "dev-1", true, true, true));
            Assert.Equal(new object[] { false, null }, TerminalNetConnector.ExecuteBO("TerminalBO", "LoadLicense", new[] { typeof(bool), typeof(string) }, "dev-1", true, "2.4"));
        }

        [Fact]
        public void LocationsAreCountedWithAControlValueAndReadInBatches()
        {
            Login();
            var count = TerminalNetConnector.ExecuteBO("TerminalBO", "GetLocationsCount", new[] { typeof(int), typeof(string) });
            Assert.Equal(3, count[0]);
            Assert.False(string.IsNullOrEmpty((string)count[1]));
            var locs = ReadAll("TerminalBO", "Locations", typeof(CallemexLocation[])).Cast<CallemexLocation>();
            Assert.Equal(new[] { "7 Shop 0", "8 Depot 7", "9 Hall 0" }, locs.Select(l => $"{l.ID} {l.Name} {l.ParentLoc}"));
            Assert.Throws<BaseException>(() => TerminalNetConnector.ExecuteBO("TerminalBO", "ReadLocationsNext", new[] { typeof(bool), typeof(CallemexLocation[]) }));
        }

        [Fact]
        public void ImagesAreListedAndFetchedByArticle()
        {
            Assert.Equal(2, TerminalNetConnector.ExecuteBO("PriceControlBO", "GetCardImageCount", new[] { typeof(int) }, new object[] { null })[0]);
            var articles = ReadAll("PriceControlBO", "CardsImage", typeof(ImageArticleData1[]), new object[] { null }).Cast<ImageArticleData1>();
            Assert.Equal(new[] { "10", "30" }, articles.Select(a => a.Article));
            var img = (ImageArticleData)TerminalNetConnector.ExecuteBO("PriceControlBO", "GetArticleImage", new[] { typeof(ImageArticleData) }, new object[] { "30" })[0];
            Assert.Equal(new byte[] { 4, 5 }, img.Image);
            Assert.Null(TerminalNetConnector.ExecuteBO("PriceControlBO", "GetArticleImage", new[] { typeof(ImageArticleData) }, new object[] { "20" })[0]);
        }

        [Fact]
        public void LayoutsCarryTheStockOfTheLocation()
        {
            Login(loc: 9);
            Assert.Equal(3, TerminalNetConnector.ExecuteBO("OrderReceiveBO", "GetLayoutCount", new[] { typeof(int) })[0]);
            var remains = ReadAll("OrderReceiveBO", "Layout", typeof(CallemexLayoutRemain[])).Cast<CallemexLayoutRemain>();
            Assert.Equal(new[] { "10 Row 1 1 4", "20 Row 2 2 6", "30 Row 3 0 1" }, remains.Select(r => $"{r.Article} {r.Description} {r.Remain} {r.ShowLevel}"));
            var layouts = ReadAll("InventoryBO", "Layout", typeof(CallemexLayout[])).Cast<CallemexLayout>();
            Assert.Equal("20 Row 2", layouts.Select(l => l.Article + " " + l.Description).ElementAt(1));
            var one = (CallemexLayoutRemain)TerminalNetConnector.ExecuteBO("ReceiveIWFRBO", "GetArticleLayoutRemain", new[] { typeof(CallemexLayoutRemain) }, "10", 7)[0];
            Assert.Equal(5.5m, one.Remain);
        }

        [Fact]
        public void ASentFileIsKeptUnderTheProcess()
        {
            var res = TerminalNetConnector.ExecuteBO("TerminalBO", "SendFile", new[] { typeof(bool) }, "ORCV", "42", "/sdcard/act.pdf", new byte[] { 1, 2, 3 });
            Assert.Equal(true, res[0]);
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(_home, "srv", "files", "ORCV", "42", "act.pdf")));
        }
    }
}
