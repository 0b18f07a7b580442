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
    /// IWTO (shipping a transfer against a warehouse requisition) on a terminal with a scanner, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class IwtoTests : TerminalTest
    {
        /// <summary>
        /// The terminal started on its storage, logged in as admin at store 1, and IWTO chosen from the picking menu
        /// </summary>
        string StartIwto() => StartProcess("tap btPicking", "tap ciIWTO");

        [Fact]
        public void ShipsScannedGoodsAgainstARequisitionAndTheServerHoldsTheProcess()
        {
            Assert.Contains("SO-000102", StartIwto());
            // Row 0 is SO-000101, the DocID checked below.
            Assert.Contains("Приступить к отгрузке перемещения?", _t.Execute("pick DocsView 0"));
            Assert.Contains("BarCodeEB", _t.Execute("tap btYes"));
            Assert.Contains("Молоко", _t.Execute("scan 4600000000015"));
            Assert.Contains("QtyEB]: 2", _t.Execute("scan 4600000000015"));
            _t.Execute("scan 4600000000022");
            Assert.Contains("Неизвестный штрихкод", _t.Execute("scan 4699999999999"));
            _t.Execute("tap btInput");
            _t.Execute("tap btFinish");
            _t.Execute("tap btSend");

            var sent = JObject.Parse(File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(_srv, "processes", "IWTO")))));
            Assert.Equal("SO-000101", (string)sent["DocID"]);
            var qty = sent["Specification"].GroupBy(l => (string)l["Barcode"]).Select(g => (g.Key, g.Sum(l => (decimal)l["QuantityBarcode"] * (decimal)l["QuantityScan"])));
            Assert.Equal(new[] { ("4600000000015", 2m), ("4600000000022", 1m), ("4699999999999", 1m) }, qty.OrderBy(x => x.Key));
            using var conn = new SQLiteConn(new DataBase.DBase().DBPath);
            // A successful send sets IsSended on the local job.
            Assert.Equal(1, conn.ExecuteScalar<int>("SELECT IsSended FROM STJobIWTO"));
        }

        [Fact]
        public void WholePacksTypedBeforeTheNextScanAndAQuantityChangedInTheJournalAreSaved()
        {
            StartIwto();
            _t.Execute("pick DocsView 0");
            _t.Execute("tap btYes");
            _t.Execute("scan 4600000000015");
            _t.Execute("type QtyEB 2.5");
            // The typed quantity is only checked when the next scan commits it. 2.5 is not a whole
            // number, so it is refused.
            Assert.Contains("должно быть целым положительным числом", _t.Execute("scan 4600000000022"));
            _t.Execute("dialog ОК");
            // The 3 replaces the one scanned pack and is saved when the next scan commits it.
            _t.Execute("type QtyEB 3");
            _t.Execute("scan 4600000000022");
            _t.Execute("tap btInput");
            using var conn = new SQLiteConn(new DataBase.DBase().DBPath);
            Func<decimal> milk = () => conn.ExecuteScalar<decimal>("SELECT QuantityReading FROM STLogIWTO WHERE Barcode = ?", "4600000000015");
            Assert.Equal(3m, milk());

            _t.Execute("tab Журнал");
            // Rows are newest first, so row 1 is the milk line.
            _t.Execute("pick LogRowsView 1");
            Assert.Contains("(IWTOLogRowDlg)", _t.Execute("tap btChange"));
            _t.Execute("type QtyEB 5");
            _t.Execute("tap btOK");
            Assert.Equal(5m, milk());
        }

        [Fact]
        public void ARowIsDeletedFromTheJournalTab()
        {
            StartIwto();
            _t.Execute("pick DocsView 0");
            _t.Execute("tap btYes");
            _t.Execute("scan 4600000000015");
            _t.Execute("scan 4600000000022");
            _t.Execute("tap btInput");
            // Newest first; CRs are stripped so the newline check holds on any platform.
            Assert.Contains("0: 4600000000022\n  1: 4600000000015", _t.Execute("tab Журнал").Replace("\r", ""));
            _t.Execute("tap btDelete");
            // Row 1, the 4600000000015 line, is marked for deletion.
            _t.Execute("pick LogRowsView 1");
            Assert.Contains("(PROCLogDelete)", _t.Execute("tap btConfirmDelete"));
            string log = _t.Execute("tap btCurrent");
            Assert.Contains("4600000000022", log);
            Assert.DoesNotContain("4600000000015", log);
        }

        [Fact]
        public void ASearchWithAnEmptyBoxAsksForText()
        {
            StartIwto();
            _t.Execute("pick DocsView 0");
            _t.Execute("tap btYes");
            _t.Execute("tab Спецификация");
            Assert.Contains("Введите строку поиска", _t.Execute("tap ctrlFind"));
        }

        [Fact]
        public void ASavedShipmentContinuesAfterARestart()
        {
            StartIwto();
            // Row 1 is SO-000102, the one offered again after the restart.
            _t.Execute("pick DocsView 1");
            _t.Execute("tap btYes");
            _t.Execute("scan 4600000000046");
            _t.Execute("tap btInput");
            _t.Execute("quit");

            string screen = StartIwto();
            Assert.Contains("SO-000102", screen);
            Assert.Contains("Приступить к отгрузке перемещения?", screen);
            _t.Execute("tap btYes");
            Assert.Contains("SumQtyLB]: 1", _t.Execute("scan 4600000000046"));
        }
    }
}
