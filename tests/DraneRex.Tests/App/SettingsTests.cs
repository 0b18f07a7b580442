using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using AndroidHost;
using DraneRex.Core;
using Xunit;

namespace DraneRex.Tests.App
{
    /// <summary>
    /// Each settings page saves what the next start of the terminal reads.
    /// </summary>
    [Collection("AppData")]
    public class SettingsTests : IDisposable
    {
        readonly string _data = Directory.CreateTempSubdirectory("drx-setup").FullName;
        readonly string _oldHome = Environment.GetEnvironmentVariable("HOME");
        readonly AppServer.Server _server = new AppServer.Server();
        readonly Terminal _t = new Terminal();

        public void Dispose()
        {
            // The terminal quits before the server stops and the storage goes, and HOME is
            // restored before the storage directory is deleted.
            _t.Execute("quit");
            _server.Stop();
            Environment.SetEnvironmentVariable("HOME", _oldHome);
            Directory.Delete(_data, true);
        }

        string OpenSetup()
        {
            Assert.Contains("(SelectServerDlg)", _t.Start(_data));
            return LoginTests.Run(_t, "back", "tap btSetup");
        }

        // a UTM on a loopback port: its diagnosis page names its FSRAR ID
        static int StartUtm()
        {
            // Port 0 lets the OS pick a free port, read back from LocalEndpoint; the listener
            // answers one connection and then closes its socket.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Task.Run(() =>
            {
                using (listener.Server)
                using (var c = listener.AcceptTcpClient())
                {
                    var s = c.GetStream();
                    // The request is read once and never parsed; any request gets the same answer.
                    s.Read(new byte[4096]);
                    string body = "<UTMDiagnosisInfo><CN>030000000001</CN></UTMDiagnosisInfo>";
                    // Content-Length counts chars, which equals the byte count only while the body
                    // stays ASCII.
                    s.Write(Encoding.UTF8.GetBytes($"HTTP/1.1 200 OK\r\nContent-Length: {body.Length}\r\nConnection: close\r\n\r\n{body}"));
                }
            });
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        [Fact]
        public void EachSettingsPageSavesWhatTheNextStartReads()
        {
            _server.Start(0, Path.Combine(AppContext.BaseDirectory, "data"));
            // HOME points at this test's storage so the saved settings land there.
            Environment.SetEnvironmentVariable("HOME", _data);
            // Both the server list and the selected server are the local server on its chosen
            // port.
            UserSettings.SetIpAdresses(new[] { "127.0.0.1:" + _server.Port }, "127.0.0.1:" + _server.Port);
            int utm = StartUtm();

            Assert.Contains("(SetupDlg)", OpenSetup());
            Assert.Contains("switch[SwitchCtrl]: on", LoginTests.Run(_t, "tap btFiles", "tap IsByFile"));
            Assert.Contains("radio[rbTextFile]: Текстовые файлы off", _t.Execute("tap rbJsonFile"));
            Assert.Contains("(SetupDlg)", LoginTests.Run(_t, "tap btOK", "tap btPrefix", "type PrefixEx 22", "back"));
            // The test button must reach the one-shot listener above, whose diagnosis answer makes
            // the UTM show as available.
            Assert.Contains("УТМ 127.0.0.1:" + utm + " доступен", LoginTests.Run(_t, "tap btUTM", "type IPAddress 127.0.0.1", "type Port " + utm, "tap btTest"));
            LoginTests.Run(_t, "dialog ОК", "tap btOK", "tap btPrinter", "tap btRefresh", "tap cbPrinters", "pick ListBoxItems 0");
            Assert.Contains("(SetupDlg)", _t.Execute("tap btOk"));

            // A fresh start on the same storage must show every value saved above.
            OpenSetup();
            string files = LoginTests.Run(_t, "tap btFiles");
            Assert.Contains("switch[SwitchCtrl]: on", files);
            Assert.Contains("radio[rbJsonFile]: Файлы JSON on", files);
            Assert.Contains("entry[PrefixEx]: 22", LoginTests.Run(_t, "back", "tap btPrefix"));
            // The UTM page shows the port typed before, not a default.
            Assert.Contains("entry: " + utm, LoginTests.Run(_t, "back", "tap btUTM"));
            Assert.Contains("entry: Принтер склада", LoginTests.Run(_t, "back", "tap btPrinter"));
        }
    }
}
