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
    /// OINV (stock-remains control of the goods of a chosen base) on a terminal with a scanner, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class OinvTests : TerminalTest
    {
        /// <summary>
        /// The terminal started on its storage, logged in as admin at store 1, and OINV chosen from the inventory menu
        /// </summary>
        string StartOinv() => StartProcess("tap btInventory", "tap ciOINV");

        [Fact]
        public void RemainsOfTheChosenGroupsAreCountedContinuedAfterARestartAndSent()
        {
            Assert.Contains("по группам товаров on", StartOinv());
            LoginTests.Run(_t, "tap btSelect", "pick RowsView 1");
            Assert.Contains("Молочные продукты", _t.Execute("tap btOK"));
            // 24 is the remains of 1001 in the chosen group.
            Assert.Contains("RemainQtyLB]: 24", LoginTests.Run(_t, "tap btStart", "scan 4600000000015"));
            _t.Execute("scan 4600000000015");
            Assert.Contains("Неизвестный штрихкод", _t.Execute("scan 4699999999998"));
            _t.Execute("tap btInput");
            string spec = _t.Execute("tab Специф.");
            // Counted 2, remains 24, difference 2 − 24 = −22.
            Assert.Contains("1001 | Молоко 3,2% 1 л | 2 | 24 | -22", spec);
            Assert.Contains("2: Неизвестный штрихкод 4699999999998", spec);
            Assert.Contains("lPosCountVal]: 3", spec);
            LoginTests.Run(_t, "tab Журнал", "pick LogRowsView 1", "tap btChange", "type QtyEB 5");
            Assert.Contains("4600000000015 | 1001 Молоко 3,2% 1 л | 5", _t.Execute("tap btOK"));
            _t.Execute("quit");

            StartOinv();
            LoginTests.Run(_t, "tap btSelect", "scan 4600000000015", "tap btInput", "tab Заверш.", "tap btFinish", "tap btSend");

            var sent = JObject.Parse(File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(_srv, "processes", "OINV")))));
            Assert.Equal(new[] { "Молочные продукты" }, sent["Bases"].Values<string>());
            Assert.Equal(24m, (decimal)sent["Remains"]["1001"]);
            // A barcode can span several lines, so the quantity per barcode is the sum of
            // QuantityBarcode × QuantityScan.
            var qty = sent["Specification"].GroupBy(l => (string)l["Barcode"]).Select(g => (g.Key, g.Sum(l => (decimal)l["QuantityBarcode"] * (decimal)l["QuantityScan"])));
            Assert.Equal(new[] { ("4600000000015", 6m), ("4699999999998", 1m) }, qty.OrderBy(x => x.Key));
        }

        [Fact]
        public void GoodsOutsideTheChosenBaseAreUnknown()
        {
            StartOinv();
            LoginTests.Run(_t, "tap btSelect", "pick RowsView 1", "tap btOK", "tap btStart");
            // 4600000000022 lies outside the chosen group, so it counts as unknown.
            Assert.Contains("Неизвестный штрихкод", _t.Execute("scan 4600000000022"));
        }
    }
}
