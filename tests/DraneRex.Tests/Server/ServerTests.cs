using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using DraneRex.Core;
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
            // HOME is set before the server starts and settings are written, so both land in this
            // test's directory.
            Environment.SetEnvironmentVariable("HOME", _home);
            string data = Directory.CreateDirectory(Path.Combine(_home, "srv")).FullName;
            // Only IsLocal locations are listed: Depot is left out and Hall stays in despite its
            // LocType, giving A 7 Shop, A 9 Hall, B 1 Kiosk.
            File.WriteAllText(Path.Combine(data, "databases.json"), """
                [{"Name":"A","SmVersion":"1.55.1","ServPack":3,"Locations":[{"ID":7,"Name":"Shop","IsLocal":true},{"ID":8,"Name":"Depot","ParentLoc":7},{"ID":9,"Name":"Hall","LocType":2,"IsLocal":true}]},
                 {"Name":"B","SmVersion":"1.40","ServPack":0,"Locations":[{"ID":1,"Name":"Kiosk","IsLocal":true}]}]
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

        [Fact]
        public void ConnectListsEachDatabasesLocalLocationsAndSelectsTheServer()
        {
            // Port 0 at start makes the server pick a free port; Port is that port.
            var res = TerminalNetConnector.ConnectServer("127.0.0.1", (ushort)_server.Port, true, true, true, out bool isLocalNet);
            Assert.False(res.Item2);
            Assert.True(isLocalNet);
            Assert.Equal(new[] { "A 7 Shop", "A 9 Hall", "B 1 Kiosk" }, res.Item1.Select(r => $"{r.DatabaseName} {r.LocationId} {r.LocationName}"));
            // With no server list and the selected address on port 1, the first select still
            // returns the three locations and the second throws; the test pins that order.
            UserSettings.SetIpAdresses(new string[0], "127.0.0.1:1");
            Assert.Equal(3, TerminalNetConnector.SelectServerConnect(false, false).Item1.Count);
            Assert.Throws<BaseException>(() => TerminalNetConnector.SelectServerConnect(false, false));
        }

        [Fact]
        public void ARefusedConnectionAndAServerErrorReachTheCallerAsBaseException()
        {
            // The OS picks a free port and the listener stops, so a connect there is refused.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int free = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Assert.Throws<BaseException>(() => TerminalNetConnector.ConnectServer("127.0.0.1", (ushort)free, false, false, true, out bool _));
            // A failed business call reaches the caller as BaseException with "не выполнен" in its
            // message.
            Assert.Contains("не выполнен", Assert.Throws<BaseException>(() =>
                TerminalNetConnector.ExecuteBO("TerminalBO", "GetLocationsCount", new[] { typeof(int), typeof(string) })).Message);
        }
    }
}
