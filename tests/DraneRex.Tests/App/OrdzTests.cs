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
    /// ORDZ (supplier order by supply agreements) on a terminal with a scanner, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class OrdzTests : TerminalTest
    {
        /// <summary>
        /// The terminal started on its storage, logged in as admin at store 1, and ORDZ chosen from the receiving menu
        /// </summary>
        string StartOrdz() => StartProcess("tap btReceiving", "tap ciORDZ");

        [Fact]
        public void OrdersGoodsOfAChosenAgreementAndTheServerHoldsTheOrder()
        {
            Assert.Contains("по соглашениям о поставках", StartOrdz());
            // The mode is tapped by its text.
            _t.Execute("tap по соглашениям о поставках");
            Assert.Contains("CQ-000032", _t.Execute("tap btSelect"));
            _t.Execute("pick DocsView 0");
            // Row 0 of the agreements list is CQ-000031.
            Assert.Contains("CQ-000031 АО «Молочный комбинат»", _t.Execute("tap btOK"));
            string goods = _t.Execute("tap btStart");
            // Only goods of the chosen agreement are listed.
            Assert.Contains("Сыр российский", goods);
            Assert.DoesNotContain("Хлеб", goods);
            Assert.Contains("Введите количество для 1001", _t.Execute("scan 4600000000015"));
            _t.Execute("type QtyEB 12");
            string scanned = _t.Execute("tap btOK");
            Assert.Contains("Молоко 3,2% 1 л | 12", scanned);
            Assert.Contains("Ожидаемые поставки: 23.12.26: 96; 16.12.26: 120", scanned);
            _t.Execute("scan 2200005000007");
            _t.Execute("type QtyEB 3");
            _t.Execute("tap btOK");
            // A barcode outside the agreement's goods is refused.
            Assert.Contains("в списке товаров не найден", _t.Execute("scan 4600000000022"));
            _t.Execute("dialog ОК");
            _t.Execute("tab Спецификация");
            _t.Execute("pick SpecRowsView 1");
            _t.Execute("tap btDelete");
            // Deleting specification row 1 removes the second position and leaves 1001 with 12.
            Assert.Contains("Позиций: 1, количество: 12", _t.Execute("dialog Да"));
            _t.Execute("quit");

            Assert.Contains("Приступить к заказу ?", StartOrdz());
            _t.Execute("tap btOK");
            _t.Execute("tab Завершение");
            _t.Execute("tap btFinish");
            _t.Execute("tap btSend");

            var sent = JObject.Parse(File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(_srv, "processes", "ORDZ")))));
            Assert.Equal(new[] { "CQ-000031" }, sent["DocIDs"].Values<string>());
            Assert.Equal(new[] { ("1001", 12m) }, sent["Specification"].Select(l => ((string)l["Article"], (decimal)l["Quantity"])));
        }
    }
}
