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
    public class PctrTests : IDisposable
    {
        readonly string _dir = Directory.CreateTempSubdirectory("drx-pctr").FullName;
        readonly string _srv;
        readonly AppServer.Server _server = new AppServer.Server();
        Terminal _t;

        public PctrTests()
        {
            _srv = Directory.CreateDirectory(Path.Combine(_dir, "srv")).FullName;
            foreach (string f in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data")))
                File.Copy(f, Path.Combine(_srv, Path.GetFileName(f)));
            _server.Start(0, _srv);
        }

        public void Dispose()
        {
            _server.Stop();
            Directory.Delete(_dir, true);
        }

        string StartPctr()
        {
            string term = Path.Combine(_dir, "term");
            Directory.CreateDirectory(term);
            Environment.SetEnvironmentVariable("HOME", term);
            string address = "127.0.0.1:" + _server.Port;
            UserSettings.SetIpAdresses(new[] { address }, address);
            UserSettings.SetLastData(new RegisterUserData { Host = "127.0.0.1", Port = (ushort)_server.Port, Database = "SM_CENTRAL", LocationId = 1, LocName = "Магазин №1 (Центральный)" });
            _t = new Terminal();
            _t.Start(term, "SEUIC");
            Assert.Contains("(ModePage)", LoginTests.Run(_t, "type cbUser admin", "type Password 1", "tap btOK"));
            return LoginTests.Run(_t, "tap btControl", "tap btPCTR");
        }

        [Fact]
        public void ScannedPriceLabelsAreLoggedByCategoryAndSendingEndsInTheDemoMessage()
        {
            Assert.Contains("(PCTRSettingsDlg)", StartPctr());
            Assert.Contains("Приступить к контролю цен?", _t.Execute("tap btSelect"));
            _t.Execute("tap btYes");
            Assert.Contains("Цена: 89.90", _t.Execute("scan 4600000000015"));
            _t.Execute("scan 4600000000022");
            Assert.Contains("Неизвестный штрихкод", _t.Execute("scan 4699999999999"));
            Assert.Contains("уже есть в журнале", _t.Execute("scan 4600000000015"));
            _t.Execute("pick CategoryPK 1");
            Assert.Contains("Добавлено в журнал: Цена по карте покупателя", _t.Execute("scan 4600000000015"));
            _t.Execute("tab Журнал");
            _t.Execute("pick LogRowsView 1");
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
            Assert.Equal(3, conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogPCTR"));
            Assert.Equal(1, conn.ExecuteScalar<int>("SELECT IsEnded FROM STJobPCTR"));
        }
    }
}
