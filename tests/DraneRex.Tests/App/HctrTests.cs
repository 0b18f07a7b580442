using System;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using AndroidHost;
using DraneRex.Core;
using DraneRex.Objects;
using Xunit;

namespace DraneRex.Tests.App
{
    /// <summary>
    /// PCTR (price control) on a terminal with a scanner, against the stand-in server; the licence is refused, so
    /// sending ends in the demo message.
    /// </summary>
    [Collection("AppData")]
    public class HctrTests : TerminalTest
    {
        string StartHctr() => StartProcess("tap btControl", "tap btHCTR");

        [Fact]
        public void RemainsAndShowLevelsAreShownAnOrderEnteredALabelPrintedAndTheServerHoldsTheProcess()
        {
            Assert.Contains("(HCTRSettingsDlg)", StartHctr());
            _t.Execute("tap btSelect");
            _t.Execute("pick RowsView 0");
            Assert.Contains("Приступить к контролю зала?", _t.Execute("tap btOK"));
            _t.Execute("tap btSelect");
            string screen = _t.Execute("scan 4600000000022");
            // For 1002 the screen shows a remain of 15, a show level of 8 and an offered order of
            // 13.
            Assert.Contains("RemainLB]: 15", screen);
            Assert.Contains("ShowLevelLB]: 8", screen);
            Assert.Contains("OrderOfferLB]: 13", screen);
            _t.Execute("tap btOrder");
            _t.Execute("type ScanningEB 5");
            // 5 is below the minimum order quantity and is refused.
            Assert.Contains("не должно быть меньше минимального количества заказа", _t.Execute("tap btOK"));
            _t.Execute("dialog ОК");
            _t.Execute("tap btOffer");
            // btOffer takes the offered 13 as the order.
            Assert.Contains("ForOrderLB]: 13", _t.Execute("tap btOK"));
            Assert.Contains("OrderOfferLB]: 0", _t.Execute("scan 4600000000015"));
            _t.Execute("tap btOrder");
            // Backing out of the order screen leaves 1001 with an order of 0.
            Assert.Contains("(HCTRProcPageScan)", _t.Execute("back"));
            _t.Execute("tap btPrint");
            _t.Execute("tap btPrinter");
            _t.Execute("tap btPrinter");
            _t.Execute("tap btRefresh");
            _t.Execute("tap btOk");
            _t.Execute("tap btOk");
            // The one price label printed is for 1001, the good on screen.
            Assert.Contains("Напечатано 1 ценников из 1", _t.Execute("tap btOK"));
            _t.Execute("dialog ОК");
            Assert.Contains("Штрихкод 4699999999999 не найден", _t.Execute("scan 4699999999999"));
            _t.Execute("dialog ОК");
            // HCTR finds no card for this code, although DISC does.
            Assert.Contains("Штрихкод 4600000000046 не найден", _t.Execute("scan 4600000000046"));
            _t.Execute("dialog ОК");
            _t.Execute("quit");

            Assert.Contains("Приступить к контролю зала?", StartHctr());
            _t.Execute("tap btSelect");
            _t.Execute("tab Журнал");
            _t.Execute("pick LogRowsView 0");
            // The journal row shows that the label was printed.
            Assert.Contains("Розничная цена (ценник напечатан)", _t.Execute("tap btChange"));
            _t.Execute("tap btOK");
            _t.Execute("tab Завершение");
            _t.Execute("tap btFinish");
            Assert.Contains("Создан процесс контроля зала № HCTR-000001", _t.Execute("tap btSend"));

            var sent = JObject.Parse(File.ReadAllText(Path.Combine(_srv, "processes", "HCTR", "HCTR-000001.json")));
            // 1002 keeps the 13 ordered and the 15 remain shown at the start. 1001 carries the
            // printed label and no order.
            Assert.Equal(new[] { ("1001", 0m, true, 24m), ("1002", 13m, false, 15m) },
                sent["Log"].Select(l => ((string)l["Article"], (decimal)l["Quantity"], (bool)l["IsPrinted"], (decimal)l["Reminder"])).OrderBy(x => x.Item1));
            var printed = JObject.Parse(File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(_srv, "labels")))));
            Assert.Equal("1001", (string)Assert.Single(printed["Labels"])["Article"]);
        }
    }
}
