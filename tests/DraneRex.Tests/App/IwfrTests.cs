/*
 * Drives the IWFR process through a terminal and checks both ends of the exchange: the JSON the
 * server stored under processes/IWFR and the terminal's own SQLite tables. Each test enters
 * through StartIwfr, after the shared login. The first test also shows that a process quit after
 * sending can be reopened, and that closing it then marks it closed on the server and on the
 * terminal.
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
    /// IWFR (receiving a transfer against a transfer waybill) on a terminal with a scanner, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class IwfrTests : TerminalTest
    {
        /// <summary>
        /// The terminal started on its storage, logged in as admin at store 1, and IWFR chosen from the receiving menu
        /// </summary>
        string StartIwfr() => StartProcess("tap btReceiving", "tap ciIWFR");

        [Fact]
        public void ReceivesScannedGoodsAgainstAWaybillAndClosesTheServerProcessAfterARestart()
        {
            string list = StartIwfr();
            // The list offers IW-000302 but not IW-000401, so only some waybills are shown for
            // this store.
            Assert.Contains("IW-000302 | Распределительный центр", list);
            Assert.DoesNotContain("IW-000401", list);
            // Row 0 is IW-000301, the DocID the server later receives.
            Assert.Contains("Приступить к приёму перемещения?", _t.Execute("pick DocsView 0"));
            _t.Execute("tap btYes");
            // The first scan shows the quantity on the waybill, 6. The second scan of the same
            // barcode accumulates to 2.
            Assert.Contains("По накладной: 6", _t.Execute("scan 4600000000015"));
            Assert.Contains("QtyEB]: 2", _t.Execute("scan 4600000000015"));
            _t.Execute("scan 4600000000022");
            // An unknown barcode is accepted into the receipt and sent with a quantity of 1.
            Assert.Contains("Неизвестный штрихкод", _t.Execute("scan 4699999999999"));
            _t.Execute("tap btInput");
            _t.Execute("tap btFinish");
            _t.Execute("tap btSend");
            _t.Execute("quit");

            // After quit, the restart offers the same transfer again. Confirming it and tapping
            // btClose finishes the server process.
            Assert.Contains("Приступить к приёму перемещения?", StartIwfr());
            _t.Execute("tap btYes");
            _t.Execute("tap btClose");

            // Exactly one file must be stored for IWFR. It carries the closed flag set by btClose.
            var sent = JObject.Parse(File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(_srv, "processes", "IWFR")))));
            Assert.Equal("IW-000301", (string)sent["DocID"]);
            Assert.True((bool)sent["IsClosed"]);
            // Per barcode, the sent quantity is the sum of QuantityBarcode × QuantityScan over its
            // lines.
            var qty = sent["Specification"].GroupBy(l => (string)l["Barcode"]).Select(g => (g.Key, g.Sum(l => (decimal)l["QuantityBarcode"] * (decimal)l["QuantityScan"])));
            Assert.Equal(new[] { ("4600000000015", 2m), ("4600000000022", 1m), ("4699999999999", 1m) }, qty.OrderBy(x => x.Key));
            using var conn = new SQLiteConn(new DataBase.DBase().DBPath);
            // The terminal's job row is closed as well as the server's.
            Assert.Equal(1, conn.ExecuteScalar<int>("SELECT IsClosed FROM STJobIWFR"));
        }

        [Fact]
        public void AQuantityChangedInTheJournalIsSaved()
        {
            StartIwfr();
            _t.Execute("pick DocsView 0");
            _t.Execute("tap btYes");
            _t.Execute("scan 4600000000015");
            _t.Execute("scan 4600000000022");
            _t.Execute("tap btInput");
            _t.Execute("tab Журнал");
            // Journal row 1 is the 4600000000015 line, as the query below shows.
            _t.Execute("pick LogRowsView 1");
            Assert.Contains("(IWFRLogRowDlg)", _t.Execute("tap btChange"));
            _t.Execute("type QtyEB 4");
            _t.Execute("tap btOK");
            using var conn = new SQLiteConn(new DataBase.DBase().DBPath);
            // The edit is written to QuantityReading in STLogIWFR and replaces the scanned 1 with
            // 4.
            Assert.Equal(4m, conn.ExecuteScalar<decimal>("SELECT QuantityReading FROM STLogIWFR WHERE Barcode = ?", "4600000000015"));
        }
    }
}
