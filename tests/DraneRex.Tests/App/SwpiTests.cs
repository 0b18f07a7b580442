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
    public class SwpiTests : TerminalTest
    {
        /// <summary>
        /// The terminal started on its storage, logged in as admin at store 1, and SWPI chosen from the picking menu
        /// </summary>
        string StartSwpi() => StartProcess("tap btPicking", "tap ciSWPI");

        [Fact]
        public void PicksARequisitionContinuesAfterARestartAndTheServerHoldsTheProcess()
        {
            StartSwpi();
            _t.Execute("tap btLoad");
            _t.Execute("tap btStartByDoc");
            _t.Execute("type DocEB SO-999");
            // An unknown document number gives "not found" with a dialog that must be dismissed
            // before loading again.
            Assert.Contains("Документы не найдены", _t.Execute("tap btOK"));
            _t.Execute("dialog ОК");
            _t.Execute("tap btLoad");
            _t.Execute("type ebDays 0");
            Assert.Contains("OC-000302", _t.Execute("tap btLoadDoc"));
            Assert.Contains("Комплектация требования", _t.Execute("pick DocsView 0"));
            _t.Execute("tap btYes");
            // The first scan shows the requisition's requested quantity of 12.
            Assert.Contains("По требованию: 12", _t.Execute("scan 4600000000015"));
            _t.Execute("scan 4600000000015");
            _t.Execute("scan 4600000000022");
            // An unknown barcode is still logged; it reaches the server with quantity 1.
            Assert.Contains("Неизвестный штрихкод", _t.Execute("scan 4699999999999"));
            _t.Execute("tap btInput");
            // Quitting after input leaves SO-000101 unfinished, so the next start offers to
            // continue it.
            _t.Execute("quit");

            Assert.Contains("SO-000101", StartSwpi());
            _t.Execute("tap btYes");
            // Two scans of article 1001 out of the 12 requested survive the restart.
            Assert.Contains("1001 | 2 | / | 12", _t.Execute("tab Спецификация"));
            _t.Execute("tab Журнал");
            _t.Execute("pick LogRowsView 2");
            _t.Execute("tap btChange");
            _t.Execute("type QtyEB 13");
            // 13 is refused as above the requested 12; 3 is then accepted.
            Assert.Contains("больше затребованного (12)", _t.Execute("tap btOK"));
            _t.Execute("dialog ОК");
            _t.Execute("type QtyEB 3");
            _t.Execute("tap btOK");
            _t.Execute("tab Завершение");
            _t.Execute("tap btFinish");
            _t.Execute("tap btSend");

            // Exactly one process file must reach the server.
            var sent = JObject.Parse(File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(_srv, "processes", "SWPI")))));
            Assert.Equal("SO-000101", (string)sent["DocID"]);
            // Per barcode the sent quantity is the sum of QuantityBarcode × QuantityScan, e.g. one
            // line of 1 × 3 gives 3.
            var qty = sent["Specification"].GroupBy(l => (string)l["Barcode"]).Select(g => (g.Key, g.Sum(l => (decimal)l["QuantityBarcode"] * (decimal)l["QuantityScan"])));
            Assert.Equal(new[] { ("4600000000015", 3m), ("4600000000022", 1m), ("4699999999999", 1m) }, qty.OrderBy(x => x.Key));
        }
    }
}
