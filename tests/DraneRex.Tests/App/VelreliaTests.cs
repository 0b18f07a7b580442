using System;
using System.IO;
using AndroidHost;
using DraneRex.Core;
using DraneRex.Objects;
using DraneRex.VELRELIA;
using Xunit;

namespace DraneRex.Tests.App
{
    /// <summary>
    /// VELRELIA (the product reference) on a terminal with a scanner, against the stand-in server.
    /// </summary>
    [Collection("AppData")]
    public class VelreliaTests : IDisposable
    {
        readonly string _dir = Directory.CreateTempSubdirectory("drx-velrelia").FullName;
        readonly AppServer.Server _server = new AppServer.Server();

        public VelreliaTests()
        {
            string srv = Directory.CreateDirectory(Path.Combine(_dir, "srv")).FullName;
            foreach (string f in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "data")))
                File.Copy(f, Path.Combine(srv, Path.GetFileName(f)));
            _server.Start(0, srv);
        }

        public void Dispose()
        {
            _server.Stop();
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void ShowsAScannedArticleAndTheGoodsOfAClassifierGroupFilteredByRemainWithTheirZones()
        {
            string term = Directory.CreateDirectory(Path.Combine(_dir, "term")).FullName;
            Environment.SetEnvironmentVariable("HOME", term);
            string address = "127.0.0.1:" + _server.Port;
            UserSettings.SetIpAdresses(new[] { address }, address);
            UserSettings.SetLastData(new RegisterUserData { Host = "127.0.0.1", Port = (ushort)_server.Port, Database = "SM_CENTRAL", LocationId = 1, LocName = "Магазин №1 (Центральный)" });
            var t = new Terminal();
            t.Start(term, "SEUIC");
            LoginTests.Run(t, "type cbUser admin", "type Password 1", "tap btOK", "tap btControl");
            Assert.Contains("Поиск по классификатору on", t.Execute("tap btVELRELIA"));
            Assert.Contains("1: Классиф. (selected)", t.Execute("tap btSelect"));

            string info = t.Execute("scan 4600000000015");
            Assert.Contains("Молоко 3,2% 1 л", info);
            Assert.Contains("PriceLB]: 89.90", info);
            Assert.Contains("RemainLB]: 24", info);
            Assert.Contains("Жирность | 3,2%", info);
            Assert.Contains("tap[FrameImage]", info);
            Assert.Contains("Товар со штрихкодом (артикулом) \"4699999999999\" не найден!", t.Execute("scan 4699999999999"));
            t.Execute("dialog ОК");

            t.Execute("tab Классиф.");
            Assert.Contains("1: Молочные продукты", t.Execute("pick TreeItems 0 ExpandIcon"));
            t.Execute("pick TreeItems 1 TextNode");
            t.Execute("tap btRefresh");
            string goods = t.Execute("tab Товары");
            Assert.Contains("Сыр российский, кг  | 1005 | 0", goods);
            t.Execute("tap btFilter");
            t.Execute("tap в диапазоне");
            t.Execute("type EBFrom 1");
            goods = t.Execute("tap btSelect");
            Assert.Contains("Молоко 3,2% 1 л  | 1001 | 24", goods);
            Assert.DoesNotContain("Сыр", goods);

            t.Execute("pick GoodsView 0");
            t.Execute("tab Зоны");
            t.Execute("pick ZonesView 0");
            string unit = t.Execute("tap btUnit");
            Assert.Contains("Холодильник 1, полка 1: Сыр российский, кг", unit);
            Assert.Contains("Холодильник 1, полка 2: Молоко 3,2% 1 л", unit);
        }

        [Fact]
        public void TheRemainFilterTakesNegativeNotNegativeOrRangeRemains()
        {
            Assert.True(VELRELIAProcModel.IsInFilter(-1m, VELRELIAGoodsFilterModel.NEGATIVE_REMAIN, null, null));
            Assert.False(VELRELIAProcModel.IsInFilter(0m, VELRELIAGoodsFilterModel.NEGATIVE_REMAIN, null, null));
            Assert.True(VELRELIAProcModel.IsInFilter(0m, VELRELIAGoodsFilterModel.POSITIVE_REMAIN, null, null));
            Assert.True(VELRELIAProcModel.IsInFilter(5m, VELRELIAGoodsFilterModel.DIM_REMAIN, 5m, null));
            Assert.False(VELRELIAProcModel.IsInFilter(5.5m, VELRELIAGoodsFilterModel.DIM_REMAIN, 1m, 5m));
        }
    }
}
