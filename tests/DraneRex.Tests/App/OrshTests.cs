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
    /// ORSH (shipping against a client or a supplier order) on a terminal with a scanner, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class OrshTests : TerminalTest
    {
        /// <summary>
        /// The terminal started on its storage, logged in as admin at store 1, and ORSH chosen from the picking menu
        /// </summary>
        string StartOrsh() => StartProcess("tap btPicking", "tap ciORSH");

        [Fact]
        public void ShipsASupplierOrderContinuesAfterARestartAndTheServerHoldsTheProcess()
        {
            Assert.Contains("OR-000801", StartOrsh());
            // Row 2 is a supplier order.
            Assert.Contains("Приступить к отгрузке товаров по заказу поставщику?", _t.Execute("pick DocsView 2"));
            _t.Execute("tap btYes");
            _t.Execute("scan 2200001000001");
            _t.Execute("scan 2200001000001");
            // A third scan would go past the document's 2.5. "Нет" declines it.
            Assert.Contains("превышает количество по документу 2.5", _t.Execute("scan 2200001000001"));
            _t.Execute("dialog Нет");
            Assert.Contains("По заказу: 6", _t.Execute("scan 4600000000015"));
            _t.Execute("scan 4600000000015");
            _t.Execute("scan 2200001000001");
            Assert.Contains("Неизвестный штрихкод", _t.Execute("scan 4699999999999"));
            _t.Execute("tap btInput");
            _t.Execute("quit");

            Assert.Contains("OR-000801", StartOrsh());
            _t.Execute("tap btYes");
            // 2 shipped of 6 ordered leaves 6 − 2 = 4.
            Assert.Contains("1001 | 2 | 6/0 | 4", _t.Execute("tab Спецификация"));
            _t.Execute("tab Завершение");
            _t.Execute("tap btFinish");
            _t.Execute("tap btSend");

            var sent = JObject.Parse(File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(_srv, "processes", "ORSH")))));
            Assert.Equal("OR", (string)sent["DocType"]);
            var qty = sent["Specification"].GroupBy(l => (string)l["Barcode"]).Select(g => (g.Key, g.Sum(l => (decimal)l["QuantityBarcode"] * (decimal)l["QuantityScan"])));
            // Quantities per barcode are summed as QuantityBarcode × QuantityScan over all lines.
            Assert.Equal(new[] { ("2200001000001", 1m), ("4600000000015", 2m), ("4699999999999", 1m) }, qty.OrderBy(x => x.Key));
        }

        [Fact]
        public void AnAcceptedClientOrderIsShippedAsAConfirmation()
        {
            StartOrsh();
            // Row 1 is an accepted client order, which is shipped as a confirmation.
            Assert.Contains("Приступить к подтверждению отгрузки товаров по заказу от клиента?", _t.Execute("pick DocsView 1"));
        }
    }
}
