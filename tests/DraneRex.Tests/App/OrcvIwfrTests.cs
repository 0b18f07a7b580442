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
    /// ORCV_IWFR (receiving by the documents of a delivery: supplier orders with their invoices, transfer waybills) on a terminal with a scanner, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class OrcvIwfrTests : TerminalTest
    {
        /// <summary>
        /// The terminal started on its storage, logged in as admin at store 1, and ORCV_IWFR chosen from the receiving menu
        /// </summary>
        string StartOrcvIwfr() => StartProcess("tap btReceiving", "tap ciORCV_IWFR");

        [Fact]
        public void ReceivesAnOrderByTheSupplierInvoicesChosenForItsDelivery()
        {
            string docs = StartOrcvIwfr();
            Assert.Contains("0: IW-000301 | Магазин №2 (Заречный)", docs);
            Assert.Contains("2: OR-000501 | ООО \"Молочный завод\"", docs);
            Assert.Contains("Выберите УПД / Накладные поставщика", _t.Execute("pick DocsView 2"));
            _t.Execute("pick DocRowsView 0");
            _t.Execute("pick DocRowsView 2");
            _t.Execute("pick DocRowsView 1");
            Assert.Contains("документов: 2", _t.Execute("tap btSelect"));
            _t.Execute("tap btYes");
            _t.Execute("scan 4600000000015");
            _t.Execute("scan 4600000000015");
            _t.Execute("scan 4600000000022");
            _t.Execute("scan 4699999999999");
            _t.Execute("dialog Нет");
            _t.Execute("tap btInput");
            _t.Execute("quit");

            Assert.Contains("МЗ-1187, МЗ-1188 (WE-000711, WE-000712)", StartOrcvIwfr());
            LoginTests.Run(_t, "tap btYes", "tab Завершение", "tap btFinish", "tap btSend");

            var sent = JObject.Parse(File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(_srv, "processes", "ORCV")))));
            Assert.Equal("OR-000501", (string)sent["DocID"]);
            Assert.Equal("WE-000711, WE-000712", (string)sent["DocWEUIID"]);
            var qty = sent["Specification"].GroupBy(l => (string)l["Barcode"]).Select(g => (g.Key, g.Sum(l => (decimal)l["QuantityBarcode"] * (decimal)l["QuantityScan"])));
            Assert.Equal(new[] { ("4600000000015", 2m), ("4600000000022", 1m), ("4699999999999", 1m) }, qty.OrderBy(x => x.Key));
        }
    }
}
