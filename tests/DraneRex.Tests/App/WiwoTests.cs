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
    /// WIWO (free count) on a terminal with a scanner, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class WiwoTests : TerminalTest
    {
        string StartWiwo() => StartProcess("tap btCounting", "tap ciWIWO");

        [Fact]
        public void CountsScannedGoodsAndTheServerHoldsTheCountAfterARestart()
        {
            // The free count asks before it starts, also when a saved count exists.
            Assert.Contains("Приступить к произвольному подсчёту?", StartWiwo());
            Assert.Contains("BarCodeEB", _t.Execute("tap btYes"));
            Assert.Contains("Молоко", _t.Execute("scan 4600000000015"));
            Assert.Contains("QtyEB]: 2", _t.Execute("scan 4600000000015"));
            _t.Execute("scan 4600000000022");
            // An unknown barcode is still logged and sent with quantity 1.
            Assert.Contains("Неизвестный штрихкод", _t.Execute("scan 4699999999999"));
            _t.Execute("tap btInput");
            _t.Execute("quit");

            // Yes after a restart continues the saved count: the sent totals include the scans
            // made before quit.
            Assert.Contains("Приступить к произвольному подсчёту?", StartWiwo());
            _t.Execute("tap btYes");
            _t.Execute("tap btFinish");
            _t.Execute("tap btSend");

            var sent = JObject.Parse(File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(_srv, "processes", "WIWO")))));
            // Per barcode the quantity is the sum of QuantityBarcode × QuantityScan over the log.
            var qty = sent["Log"].GroupBy(l => (string)l["Barcode"]).Select(g => (g.Key, g.Sum(l => (decimal)l["QuantityBarcode"] * (decimal)l["QuantityScan"])));
            Assert.Equal(new[] { ("4600000000015", 2m), ("4600000000022", 1m), ("4699999999999", 1m) }, qty.OrderBy(x => x.Key));
        }

        [Fact]
        public void AWeightBarcodeIsCountedByItsWeightOnceThePriceControlBaseBroughtItsPrefix()
        {
            // The price check must run first; the weight prefix comes with its base.
            StartProcess("tap btControl", "tap btPCTR", "tap btSelect", "tap btYes");
            string pctr = _t.Execute("scan 2200001012340");
            Assert.Contains("1003 Яблоки", pctr);
            Assert.Contains("Цена: 129.00", pctr);
            _t.Execute("quit");

            StartWiwo();
            LoginTests.Run(_t, "tap btYes", "scan 2200001012340", "tap btInput");
            // With the prefix known, 2200001012340 is counted as item 2200001 with the digits
            // 01234 read as weight 1.234.
            Assert.Contains("1003 Яблоки, кг | 2200001 | 1.234", _t.Execute("tab Журнал"));
        }
    }
}
