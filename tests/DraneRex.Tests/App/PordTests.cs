using System;
using System.IO;
using AndroidHost;
using DraneRex.Core;
using DraneRex.Objects;
using Xunit;

namespace DraneRex.Tests.App
{
    /// <summary>
    /// PORD (client pre-order) on a terminal with a scanner, against the stand-in server; the licence is refused, so sending stops in demo mode.
    /// </summary>
    [Collection("AppData")]
    public class PordTests : TerminalTest
    {
        /// <summary>
        /// The terminal started on its storage, logged in as admin at store 1, and PORD chosen from the picking menu
        /// </summary>
        string StartPord() => StartProcess("tap btPicking", "tap ciPORD");

        [Fact]
        public void PreOrdersFoundCardsAndSendingStopsInDemoMode()
        {
            Assert.Contains("button[btOK]: Начать", StartPord());
            _t.Execute("tap btOK");
            Assert.Contains("Введите строку поиска", _t.Execute("tap btSearch"));
            _t.Execute("dialog ОК");
            _t.Execute("type SearchEB молоко");
            _t.Execute("tap btSearch");
            Assert.Contains("Остаток: 24", _t.Execute("pick CardsView 0"));
            Assert.Contains("Срок годности: 7 сут.", _t.Execute("tap btInfo"));
            _t.Execute("type QtyEB 24");
            _t.Execute("tap btAdd");
            Assert.Contains("Хлеб пшеничный", _t.Execute("scan 4600000000022"));
            _t.Execute("type QtyEB 10");
            _t.Execute("tap btAdd");
            Assert.Contains("не найдены", _t.Execute("scan 4699999999999"));
            _t.Execute("dialog ОК");
            Assert.Contains("Позиций: 2, сумма: 2612.60", _t.Execute("tab Специф."));
            _t.Execute("pick SpecRowsView 1");
            _t.Execute("tap btDelete");
            Assert.Contains("Позиций: 1, сумма: 2157.60", _t.Execute("dialog Да"));
            _t.Execute("quit");

            Assert.Contains("button[btOK]: Продолжить", StartPord());
            _t.Execute("tap btOK");
            _t.Execute("tab Заверш.");
            _t.Execute("tap btFinish");
            Assert.Contains("Действие невозможно! Демонстрационный режим!", _t.Execute("tap btSend"));
            Assert.False(Directory.Exists(Path.Combine(_srv, "processes", "PORD")));
        }
    }
}
