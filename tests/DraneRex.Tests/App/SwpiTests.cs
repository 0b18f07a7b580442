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
    /// SWPI (picking by a warehouse requisition or a client order) on a terminal with a scanner, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class SwpiTests : IDisposable
    {
        readonly string _dir = Directory.CreateTempSubdirectory("drx-swpi").FullName;
        readonly string _srv;
        readonly AppServer.Server _server = new AppServer.Server();
        Terminal _t;

        public SwpiTests()
        {
            _srv = Directory.CreateDirectory(Path.Combine(_dir, "srv")).FullName;
            foreach (string f in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data")))
                File.Copy(f, Path.Combine(_srv, Path.GetFileName(f)));
            _server.Start(0, _srv);
        }

        public void Dispose()
        {
            _server.Stop();
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// The terminal started on its storage, logged in as admin at store 1, and SWPI chosen from the picking menu
        /// </summary>
        string StartSwpi()
        {
            string term = Path.Combine(_dir, "term");
            Directory.CreateDirectory(term);
            Environment.SetEnvironmentVariable("HOME", term);
            string address = "127.0.0.1:" + _server.Port;
            UserSettings.SetIpAdresses(new[] { address }, address);
            UserSettings.SetLastData(new RegisterUserData { Host = "127.0.0.1", Port = (ushort)_server.Port, Database = "SM_CENTRAL", LocationId = 1, LocName = "Магазин №1 (Центральный)" });
            _t = new Terminal();
            _t.Start(term, "SEUIC");
            Assert.Contains("(ModePage)", LoginTests.Run(_t, "type cbUser admin", "type Password 1", "tap btOK"));
            return LoginTests.Run(_t, "tap btPicking", "tap ciSWPI");
        }

        [Fact]
        public void PicksARequisitionContinuesAfterARestartAndTheServerHoldsTheProcess()
        {
            StartSwpi();
            _t.Execute("tap btLoad");
            _t.Execute("tap btStartByDoc");
            _t.Execute("type DocEB SO-999");
            Assert.Contains("Документы не найдены", _t.Execute("tap btOK"));
            _t.Execute("dialog ОК");
            _t.Execute("tap btLoad");
            _t.Execute("type ebDays 0");
            Assert.Contains("OC-000302", _t.Execute("tap btLoadDoc"));
            Assert.Contains("Комплектация требования", _t.Execute("pick DocsView 0"));
            _t.Execute("tap btYes");
            Assert.Contains("По требованию: 12", _t.Execute("scan 4600000000015"));
            _t.Execute("scan 4600000000015");
            _t.Execute("scan 4600000000022");
            Assert.Contains("Неизвестный штрихкод", _t.Execute("scan 4699999999999"));
            _t.Execute("tap btInput");
            _t.Execute("quit");

            Assert.Contains("SO-000101", StartSwpi());
            _t.Execute("tap btYes");
            Assert.Contains("1001 | 2 | / | 12", _t.Execute("tab Спецификация"));
            _t.Execute("tab Журнал");
            _t.Execute("pick LogRowsView 2");
            _t.Execute("tap btChange");
            _t.Execute("type QtyEB 13");
            Assert.Contains("больше затребованного (12)", _t.Execute("tap btOK"));
            _t.Execute("dialog ОК");
            _t.Execute("type QtyEB 3");
            _t.Execute("tap btOK");
            _t.Execute("tab Завершение");
            _t.Execute("tap btFinish");
            _t.Execute("tap btSend");

            var sent = JObject.Parse(File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(_srv, "processes", "SWPI")))));
            Assert.Equal("SO-000101", (string)sent["DocID"]);
            var qty = sent["Specification"].GroupBy(l => (string)l["Barcode"]).Select(g => (g.Key, g.Sum(l => (decimal)l["QuantityBarcode"] * (decimal)l["QuantityScan"])));
            Assert.Equal(new[] { ("4600000000015", 3m), ("4600000000022", 1m), ("4699999999999", 1m) }, qty.OrderBy(x => x.Key));
        }
    }
}
