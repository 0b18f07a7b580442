/*
 * Drives the INVT process screen by screen through a terminal with scripted taps, scans and typed
 * text, then reads the JSON the server stored under processes/INVT to check what was sent. Each
 * test enters through StartInvt, so the login in TerminalTest.StartProcess always runs before the
 * menu taps. Sent and Quantities reduce that file to flags and one total per barcode, so the
 * assertions do not depend on how the terminal split its lines.
 */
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
    /// INVT (inventory, full or against a strict list) on a terminal with a scanner, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class InvtTests : TerminalTest
    {
        /// <summary>
        /// The terminal started on its storage, logged in as admin at store 1, and INVT chosen from the inventory menu
        /// </summary>
        string StartInvt() => StartProcess("tap btInventory", "tap ciINVT");

        /// <summary>
        /// Assert.Single fails the test unless exactly one file exists in processes/INVT, so a send
        /// that never happened and a second send both show up here.
        /// </summary>
        JObject Sent() => JObject.Parse(File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(_srv, "processes", "INVT")))));

        /// <summary>
        /// Each Specification line stands for QuantityBarcode × QuantityScan units. The lines are
        /// grouped by Barcode, summed and sorted by barcode so the array compares in a fixed order.
        /// For example, lines of 2 × 1 and 1 × 1 for one barcode sum to 3.
        /// </summary>
        static (string, decimal)[] Quantities(JObject sent) =>
            sent["Specification"].GroupBy(l => (string)l["Barcode"]).Select(g => (g.Key, g.Sum(l => (decimal)l["QuantityBarcode"] * (decimal)l["QuantityScan"])))
                .OrderBy(x => x.Key).ToArray();

        [Fact]
        public void AFullInventoryIsCountedContinuedAfterARestartAndSent()
        {
            Assert.Contains("Полная инвентаризация", StartInvt());
            Assert.Contains("Данные считаны", _t.Execute("pick ListBoxItems 0"));
            _t.Execute("tap btSelect");
            // Two scans of the same barcode accumulate in the quantity field before input, which
            // is why QtyEB reads 2.
            Assert.Contains("QtyEB]: 2", LoginTests.Run(_t, "scan 4600000000015", "scan 4600000000015"));
            _t.Execute("scan 4600000000022");
            // The unknown barcode is still accepted into the count, and the comment typed next
            // goes with that line, as the final assertion on Comment checks.
            Assert.Contains("Неизвестный штрихкод", _t.Execute("scan 4699999999998"));
            _t.Execute("type CommentEB без этикетки");
            _t.Execute("tap btInput");
            string log = LoginTests.Run(_t, "tab Журнал");
            Assert.Contains("4600000000022 | 1002 Хлеб пшеничный 500 г | 1", log);
            // Journal row 1 is the bread line. Changing its quantity to 3 replaces the single scan
            // rather than adding to it.
            LoginTests.Run(_t, "pick LogRowsView 1", "tap btChange", "type QtyEB 3");
            Assert.Contains("4600000000022 | 1002 Хлеб пшеничный 500 г | 3", _t.Execute("tap btOK"));
            _t.Execute("quit");

            Assert.Contains("Приступить к инвентаризации ?", StartInvt());
            // On restart, btChange only warns that the earlier count would be deleted. Answering
            // Нет keeps that data, so counting continues from it.
            Assert.Contains("Предыдущие данные инвентаризации будут удалены", _t.Execute("tap btChange"));
            _t.Execute("dialog Нет");
            _t.Execute("tap btSelect");
            // The kept log already holds 2 of this barcode, shown as SumQtyLB. This scan brings
            // its sent total to 3.
            Assert.Contains("SumQtyLB]: 2", _t.Execute("scan 4600000000015"));
            LoginTests.Run(_t, "tap btInput", "tap btFinish", "tap btSend");

            JObject sent = Sent();
            Assert.False((bool)sent["IsStrictList"]);
            // Milk is 2 before the restart plus 1 after, bread is the edited 3, and the unknown
            // barcode is its single scan.
            Assert.Equal(new[] { ("4600000000015", 3m), ("4600000000022", 3m), ("4699999999998", 1m) }, Quantities(sent));
            Assert.Equal("без этикетки", (string)sent["Specification"].Single(l => (string)l["Barcode"] == "4699999999998")["Comment"]);
        }

        [Fact]
        public void AStrictListHoldsTheGoodsOfTheChosenGroups()
        {
            StartInvt();
            // List item 1 starts a strict list, and group row 1 is Молочные продукты, as the OK
            // screen shows.
            LoginTests.Run(_t, "pick ListBoxItems 1", "pick RowsView 1");
            Assert.Contains("Молочные продукты", _t.Execute("tap btOK"));
            _t.Execute("tap btSelect");
            LoginTests.Run(_t, "scan 4600000000015", "tap btInput", "tap btFinish", "tap btSend");

            JObject sent = Sent();
            Assert.True((bool)sent["IsStrictList"]);
            Assert.Equal(new[] { "Молочные продукты" }, sent["Bases"].Values<string>());
            using var conn = new SQLiteConn(new DataBase.DBase().DBPath);
            // The terminal's STCard table ends up with only the goods of the chosen group,
            // articles 1001 and 1005.
            Assert.Equal(new[] { "1001", "1005" }, conn.Query<CallemexBarCodeData>("SELECT Article FROM STCard ORDER BY Article").Select(c => c.Article));
        }

        [Fact]
        public void AnUnknownCodeOfTheStoresOwnIsRefused()
        {
            StartInvt();
            LoginTests.Run(_t, "pick ListBoxItems 0", "tap btSelect");
            // Unlike 4699999999998 in the first test, which is counted as an unknown barcode, this
            // code is refused outright with a not-found message.
            Assert.Contains("Товар со штрихкодом «4699999999999» не найден", _t.Execute("scan 4699999999999"));
        }

        [Fact]
        public void APackingListReadByItsNumberAddsItsLines()
        {
            StartInvt();
            LoginTests.Run(_t, "pick ListBoxItems 0", "tap btSelect");
            // A short number is taken as a packing list and must be confirmed. After OK, its
            // lines, such as 12 of 4600000000046, appear in the journal.
            Assert.Contains("Добавить упаковочный лист PK|000123?", _t.Execute("scan 000123"));
            _t.Execute("tap btOK");
            Assert.Contains("4600000000046 | 1004 Вода питьевая 1,5 л | 12", _t.Execute("tab Журнал"));
        }
    }
}
