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
    public class VelreliaTests : TerminalTest
    {
        [Fact]
        public void ShowsAScannedArticleAndTheGoodsOfAClassifierGroupFilteredByRemainWithTheirZones()
        {
            StartProcess("tap btControl");
            Assert.Contains("Поиск по классификатору on", _t.Execute("tap btVELRELIA"));
            Assert.Contains("1: Классиф. (selected)", _t.Execute("tap btSelect"));

            string info = _t.Execute("scan 4600000000015");
            Assert.Contains("Молоко 3,2% 1 л", info);
            // The price shows two decimals with a point; the comma in the name is part of the
            // goods text.
            Assert.Contains("PriceLB]: 89.90", info);
            Assert.Contains("RemainLB]: 24", info);
            Assert.Contains("Жирность | 3,2%", info);
            Assert.Contains("tap[FrameImage]", info);
            // An unknown barcode names the code in quotes and leaves a dialog that must be closed
            // before the next tab.
            Assert.Contains("Товар со штрихкодом (артикулом) \"4699999999999\" не найден!", _t.Execute("scan 4699999999999"));
            _t.Execute("dialog ОК");

            _t.Execute("tab Классиф.");
            // Expanding the first node lists its child at index 1, which TextNode then selects.
            Assert.Contains("1: Молочные продукты", _t.Execute("pick TreeItems 0 ExpandIcon"));
            _t.Execute("pick TreeItems 1 TextNode");
            // The goods tab shows the chosen group's goods only after Refresh.
            _t.Execute("tap btRefresh");
            string goods = _t.Execute("tab Товары");
            // Without a filter, goods with remain 0 are listed.
            Assert.Contains("Сыр российский, кг  | 1005 | 0", goods);
            _t.Execute("tap btFilter");
            _t.Execute("tap в диапазоне");
            // A range from 1 with no upper bound drops goods with remain 0.
            _t.Execute("type EBFrom 1");
            goods = _t.Execute("tap btSelect");
            Assert.Contains("Молоко 3,2% 1 л  | 1001 | 24", goods);
            Assert.DoesNotContain("Сыр", goods);

            _t.Execute("pick GoodsView 0");
            _t.Execute("tab Зоны");
            _t.Execute("pick ZonesView 0");
            string unit = _t.Execute("tap btUnit");
            // Zones list goods whatever the goods filter; the cheese filtered out above is here.
            Assert.Contains("Холодильник 1, полка 1: Сыр российский, кг", unit);
            Assert.Contains("Холодильник 1, полка 2: Молоко 3,2% 1 л", unit);
        }

        [Fact]
        public void TheRemainFilterTakesNegativeNotNegativeOrRangeRemains()
        {
            // Negative takes only remains below zero, so 0 is out.
            Assert.True(VELRELIAProcModel.IsInFilter(-1m, VELRELIAGoodsFilterModel.NEGATIVE_REMAIN, null, null));
            Assert.False(VELRELIAProcModel.IsInFilter(0m, VELRELIAGoodsFilterModel.NEGATIVE_REMAIN, null, null));
            // "Not negative" takes 0.
            Assert.True(VELRELIAProcModel.IsInFilter(0m, VELRELIAGoodsFilterModel.POSITIVE_REMAIN, null, null));
            // Range bounds are inclusive and a null bound is open: 5 passes from 5 upwards.
            Assert.True(VELRELIAProcModel.IsInFilter(5m, VELRELIAGoodsFilterModel.DIM_REMAIN, 5m, null));
            // 5.5 is above the upper bound 5 and is out.
            Assert.False(VELRELIAProcModel.IsInFilter(5.5m, VELRELIAGoodsFilterModel.DIM_REMAIN, 1m, 5m));
        }
    }
}
