using System;
using System.IO;
using AndroidHost;
using DraneRex.Core;
using DraneRex.Objects;
using Xunit;

namespace DraneRex.Tests.App
{
    /// <summary>
    /// ORSH_IWTO (the shipments against orders and requisitions, and the finished ones) on a terminal with a scanner, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class OrshIwtoTests : TerminalTest
    {
        /// <summary>
        /// The terminal started on its storage, logged in as admin at store 1, and ORSH_IWTO chosen from the picking menu
        /// </summary>
        string StartOrshIwto() => StartProcess("tap btPicking", "tap ciORSH_IWTO");

        [Fact]
        public void AFinishedShipmentIsListedRefusedToSendInDemoModeAndReturnedToWork()
        {
            StartOrshIwto();
            _t.Execute("tap btORSH");
            _t.Execute("pick DocsView 2");
            _t.Execute("tap btYes");
            _t.Execute("scan 4600000000015");
            _t.Execute("tap btInput");
            _t.Execute("tab Завершение");
            _t.Execute("tap btFinish");
            _t.Execute("tap btExit");
            _t.Execute("back");

            LoginTests.Run(_t, "tap btPicking", "tap ciORSH_IWTO");
            Assert.Contains("0: OR-000801 | ORSH", _t.Execute("tap btClosed"));
            Assert.Contains("Демонстрационный режим", _t.Execute("tap btSend"));
            _t.Execute("dialog ОК");
            _t.Execute("pick ClosedProcView 0");
            Assert.Contains("Приступить к отгрузке товаров по заказу поставщику?", _t.Execute("tap btReturn"));
            Assert.Contains("0: Отгрузка (selected)", _t.Execute("tap btYes"));
            Assert.False(Directory.Exists(Path.Combine(_srv, "processes", "ORSH")));
        }
    }
}
