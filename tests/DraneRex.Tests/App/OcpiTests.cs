using System;
using System.IO;
using AndroidHost;
using DraneRex.Core;
using DraneRex.Objects;
using Xunit;

namespace DraneRex.Tests.App
{
    /// <summary>
    /// OCPI (picking a client order) on a terminal with a scanner, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class OcpiTests : TerminalTest
    {
        /// <summary>
        /// 68 characters. The refused code below is "B" plus the first 67 characters: the same
        /// length, but a different code.
        /// </summary>
        const string AlcoMark = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789ABCDEFGHJKLMNPQRSTUVWXYZ23456789ABCD";
        /// <summary>
        /// The terminal started on its storage, logged in as admin at store 1, and OCPI chosen from the picking menu
        /// </summary>
        string StartOcpi() => StartProcess("tap btPicking", "tap ciOCPI");

        [Fact]
        public void PicksAnOrderAgreesTheChangesAndTheDemoModeRefusesToSend()
        {
            Assert.Contains("OC-000302", StartOcpi());
            // Row 0 of the list is OC-000301.
            Assert.Contains("OC-000301", _t.Execute("pick DocsView 0"));
            _t.Execute("tap btYes");
            Assert.Contains("Заказано: 2", _t.Execute("scan 4600000000015"));
            _t.Execute("tap btOK");
            _t.Execute("scan 4600000000015");
            // Each scan is confirmed with OK, and two scans reach the ordered 2.
            Assert.Contains("Молоко 3,2% 1 л: 2 из 2", _t.Execute("tap btOK"));
            _t.Execute("scan 4600000000022");
            _t.Execute("tap btOK");
            Assert.Contains("Неизвестный штрихкод «4699999999999»", _t.Execute("scan 4699999999999"));
            _t.Execute("dialog ОК");
            _t.Execute("tab Журнал");
            _t.Execute("pick LogRowsView 0");
            _t.Execute("tap btEdit");
            // The first log line is cut to 1, which the specification then shows for 1001.
            _t.Execute("type ScanningEB 1");
            Assert.Contains("1001 | 1", _t.Execute("tap btOK"));
            // Quitting mid-process keeps the job, so the next start offers to continue it.
            _t.Execute("quit");

            Assert.Contains("Приступить к комплектации заказа", StartOcpi());
            _t.Execute("tap btYes");
            // 1004 is still 0 picked of 6 ordered.
            Assert.Contains("1004 | 0 | / | 6", _t.Execute("tab Спецификация"));
            _t.Execute("tab Завершение");
            // A shortfall must be agreed with the client before finishing. "(1 из 2)" shows the
            // first of two changes to agree.
            Assert.Contains("Согласуйте изменения с клиентом", _t.Execute("tap btFinish"));
            _t.Execute("dialog ОК");
            Assert.Contains("(1 из 2)", _t.Execute("tap btAgree"));
            _t.Execute("tap btOK");
            _t.Execute("tap btFinish");
            _t.Execute("dialog Да");
            _t.Execute("back");
            LoginTests.Run(_t, "tap btPicking", "tap ciOCPI");
            Assert.Contains("OC-000301", _t.Execute("tap btClosed"));
            // Demo mode refuses sending, so the server gets no OCPI folder and the finished job
            // stays in the local database.
            Assert.Contains("Демонстрационный режим", _t.Execute("tap btSend"));

            Assert.False(Directory.Exists(Path.Combine(_srv, "processes", "OCPI")));
            using var conn = new SQLiteConn(new DataBase.DBase().DBPath);
            Assert.Equal(1, conn.ExecuteScalar<int>("SELECT IsAgree FROM STJobOCPI WHERE EndTime IS NOT NULL"));
            // 2 is the sum of the picked quantities after the edit.
            Assert.Equal(2m, conn.ExecuteScalar<decimal>("SELECT SUM(RealQuantity) FROM STSpecOCPI WHERE ID = 'OC-000301'"));
        }

        [Fact]
        public void AnAlcoholMarkIsPickedOnlyFromTheStoresEgaisRemainsAndOnce()
        {
            StartOcpi();
            _t.Execute("pick DocsView 1");
            _t.Execute("tap btYes");
            Assert.Contains("отсутствует в остатках ЕГАИС", _t.Execute("scan B" + AlcoMark.Substring(0, 67)));
            _t.Execute("dialog ОК");
            Assert.Contains("Водка \"Озёрная\" 0,5 л: 1 из 1", _t.Execute("scan " + AlcoMark));
            // The same alcohol mark cannot be picked twice.
            Assert.Contains("уже есть в комплектации", _t.Execute("scan " + AlcoMark));
        }
    }
}
