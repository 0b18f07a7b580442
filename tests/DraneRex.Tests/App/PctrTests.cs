using System;
using System.IO;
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
    public class PctrTests : TerminalTest
    {
        string StartPctr() => StartProcess("tap btControl", "tap btPCTR");

        [Fact]
        public void ScannedPriceLabelsAreLoggedByCategoryAndSendingEndsInTheDemoMessage()
        {
            Assert.Contains("(PCTRSettingsDlg)", StartPctr());
            Assert.Contains("Приступить к контролю цен?", _t.Execute("tap btSelect"));
            _t.Execute("tap btYes");
            Assert.Contains("Цена: 89.90", _t.Execute("scan 4600000000015"));
            _t.Execute("scan 4600000000022");
            Assert.Contains("Неизвестный штрихкод", _t.Execute("scan 4699999999999"));
            // A barcode already logged in the current category is refused. After switching to
            // category 1, it is logged again.
            Assert.Contains("уже есть в журнале", _t.Execute("scan 4600000000015"));
            _t.Execute("pick CategoryPK 1");
            Assert.Contains("Добавлено в журнал: Цена по карте покупателя", _t.Execute("scan 4600000000015"));
            _t.Execute("tab Журнал");
            _t.Execute("pick LogRowsView 1");
            // Row 1 is the unknown-barcode line.
            _t.Execute("tap btDelete");
            string log = _t.Execute("tap btCurrent");
            Assert.DoesNotContain("Неизвестный штрихкод", log);
            Assert.Contains("Хлеб пшеничный", log);
            _t.Execute("quit");

            Assert.Contains("Приступить к контролю цен?", StartPctr());
            _t.Execute("tap btYes");
            _t.Execute("tab Завершение");
            _t.Execute("tap btFinish");
            Assert.Contains("Демонстрационный режим", _t.Execute("tap btSend"));
            Assert.False(Directory.Exists(Path.Combine(_srv, "processes", "PCTR")));
            using var conn = new SQLiteConn(new DataBase.DBase().DBPath);
            // Four lines logged minus the one deleted leaves 3.
            Assert.Equal(3, conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogPCTR"));
            // The job is marked ended even though demo mode refused sending.
            Assert.Equal(1, conn.ExecuteScalar<int>("SELECT IsEnded FROM STJobPCTR"));
        }
    }
}
