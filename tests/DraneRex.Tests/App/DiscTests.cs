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
    public class DiscTests : TerminalTest
    {
        string StartDisc() => StartProcess("tap btControl", "tap btDISC");

        [Fact]
        public void GoodsMarkedDownWithAReasonGetTheirLabelsPrintedAndTheServerHoldsTheProcess()
        {
            Assert.Contains("(DISCSettings)", StartDisc());
            // The tap toggles the option, and its label then reads "on".
            Assert.Contains("загрузка в ходе работы on", _t.Execute("tap загрузка в ходе работы"));
            _t.Execute("tap btSelect");
            // A scan made before any reason is chosen asks for one and is not counted. The two
            // later scans give "Уценено: 2".
            Assert.Contains("Выберите причину уценки", _t.Execute("scan 4600000000015"));
            _t.Execute("dialog ОК");
            _t.Execute("tap ReasonsCB");
            _t.Execute("pick ListBoxItems 1");
            _t.Execute("scan 4600000000015");
            Assert.Contains("Уценено: 2 (Повреждена упаковка)", _t.Execute("scan 4600000000015"));
            Assert.Contains("цена: 25.00", _t.Execute("scan 4600000000022"));
            _t.Execute("scan 4600000000046");
            Assert.Contains("Штрихкод 4699999999999 не найден", _t.Execute("scan 4699999999999"));
            _t.Execute("dialog ОК");
            // The 22-prefixed code has no markdown article and is refused.
            Assert.Contains("нет артикула уценки", _t.Execute("scan 2200001000001"));
            _t.Execute("dialog ОК");
            _t.Execute("tab Журнал");
            // Row 0 is the newest scan, the 1004 line.
            _t.Execute("pick LogRowsView 0");
            _t.Execute("tap btChange");
            _t.Execute("tap ReasonsCB");
            _t.Execute("pick ListBoxItems 0");
            Assert.Contains("Вода питьевая 1,5 л | 1004-У  x1  Истекает срок годности", _t.Execute("tap btOK"));
            _t.Execute("quit");

            Assert.Contains("Продолжить уценку", StartDisc());
            _t.Execute("dialog Да");
            _t.Execute("tab Завершение");
            _t.Execute("tap btPrinter");
            _t.Execute("tap btPrinter");
            _t.Execute("tap btRefresh");
            _t.Execute("tap btOk");
            // Four goods are marked down, but the 1004 line gets no label; its PrintedQuantity of
            // 0 is checked below.
            Assert.Contains("Напечатано 3 этикеток из 4", _t.Execute("tap btOk"));
            _t.Execute("dialog ОК");
            _t.Execute("tap btFinish");
            Assert.Contains("Создан процесс уценки № DISC-000001", _t.Execute("tap btSend"));

            var sent = JObject.Parse(File.ReadAllText(Path.Combine(_srv, "processes", "DISC", "DISC-000001.json")));
            Assert.Equal(new[] { ("1001", 2m, 2, "Повреждена упаковка"), ("1002", 1m, 1, "Повреждена упаковка"), ("1004", 1m, 0, "Истекает срок годности") },
                sent["Specification"].Select(l => ((string)l["Article"], (decimal)l["QuantityScan"], (int)l["PrintedQuantity"], (string)l["Reason"])).OrderBy(x => x.Item1));
            var printed = JObject.Parse(File.ReadAllText(Assert.Single(Directory.GetFiles(Path.Combine(_srv, "labels")))));
            // Labels carry the -У article, while the specification holds the plain one.
            Assert.Equal(new[] { "1001-У", "1001-У", "1002-У" }, printed["Labels"].Select(l => (string)l["Article"]).OrderBy(x => x));
        }
    }
}
