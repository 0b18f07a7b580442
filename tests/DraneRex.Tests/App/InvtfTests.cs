using System;
using System.IO;
using System.Linq;
using AndroidHost;
using DraneRex.Core;
using DraneRex.Objects;
using Newtonsoft.Json.Linq;
using Xunit;

namespace DraneRex.Tests.App
{
    /// <summary>
    /// INVTF (inventory from the exchange folder's files, in file-work mode) on a terminal with a scanner.
    /// </summary>
    [Collection("AppData")]
    public class InvtfTests : IDisposable
    {
        readonly string _dir = Directory.CreateTempSubdirectory("drx-invtf").FullName;
        readonly string _term;
        readonly AppServer.Server _server = new AppServer.Server();
        Terminal _t;

        public InvtfTests()
        {
            string srv = Directory.CreateDirectory(Path.Combine(_dir, "srv")).FullName;
            foreach (string f in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data")))
                File.Copy(f, Path.Combine(srv, Path.GetFileName(f)));
            _server.Start(0, srv);
            _term = Directory.CreateDirectory(Path.Combine(_dir, "term")).FullName;
        }

        public void Dispose()
        {
            _server.Stop();
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// The sample files of the format in the exchange folder, file work on, logged in, INVTF chosen from the inventory menu
        /// </summary>
        string StartInvtf(string format)
        {
            Environment.SetEnvironmentVariable("HOME", _term);
            string dirIn = Directory.CreateDirectory(Path.Combine(_term, "Download", "DraneRex", "FilesIN")).FullName;
            foreach (string f in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "FilesIN", format)))
                File.Copy(f, Path.Combine(dirIn, Path.GetFileName(f)), true);
            string address = "127.0.0.1:" + _server.Port;
            UserSettings.SetIpAdresses(new[] { address }, address);
            UserSettings.SetLastData(new RegisterUserData { Host = "127.0.0.1", Port = (ushort)_server.Port, Database = "SM_CENTRAL", LocationId = 1, LocName = "Магазин №1 (Центральный)" });
            UserSettings.SetIsFileWork(true);
            UserSettings.SetFileWorkType(format == "json" ? FileWorkType.JSONFile : 0);
            _t = new Terminal();
            _t.Start(_term, "SEUIC");
            Assert.Contains("(ModePage)", LoginTests.Run(_t, "type cbUser admin", "type Password 1", "tap btOK"));
            return LoginTests.Run(_t, "tap btInventory", "tap ciINVTF");
        }

        string Out(string name) => File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(_term, "Download", "DraneRex", "FilesOut"), name)));

        [Fact]
        public void TheCountIsContinuedAfterARestartAndWrittenToTextFiles()
        {
            Assert.Contains("Данные считаны", StartInvtf("txt"));
            _t.Execute("tap btSelect");
            Assert.Contains("QtyEB]: 2", LoginTests.Run(_t, "scan 4600000000015", "scan 4600000000015"));
            Assert.Contains("1003 Яблоки", _t.Execute("scan 2200001012340"));
            Assert.Contains("Неизвестный штрихкод", _t.Execute("scan 4699999999998"));
            _t.Execute("tap btInput");
            LoginTests.Run(_t, "tab Журнал", "pick LogRowsView 0", "tap btChange", "type QtyEB 3");
            Assert.Contains("4699999999998 | Неизвестный штрихкод | 3", _t.Execute("tap btOK"));
            _t.Execute("quit");

            Assert.Contains("Приступить к инвентаризации ?", StartInvtf("txt"));
            LoginTests.Run(_t, "tap btSelect", "scan 4600000000046", "tap btInput", "tap btFinish", "tap btSend");

            Assert.Equal(new[] { "1001;2;", "1003;1,234;", "1004;1;", "4699999999998;3;" }, Out("ResultSpecINVT_*.txt").Split('\n', StringSplitOptions.RemoveEmptyEntries).OrderBy(x => x));
            Assert.Contains(";2200001;1003;1,234;", Out("ResultLogINVT_*.txt"));
        }

        [Fact]
        public void JsonFilesAreReadAndWrittenInTheJsonFormat()
        {
            StartInvtf("json");
            LoginTests.Run(_t, "tap btSelect", "scan 4600000000022", "scan 4600000000022", "tap btInput", "tap btFinish", "tap btSend");

            var spec = JArray.Parse(Out("ResultSpecINVT_*.json"));
            Assert.Equal("1002", (string)Assert.Single(spec)["Article"]);
            Assert.Equal(2m, (decimal)spec[0]["Quantity"]);
            Assert.Equal("4600000000022", (string)JArray.Parse(Out("ResultLogINVT_*.json"))[0]["Barcode"]);
        }
    }
}
