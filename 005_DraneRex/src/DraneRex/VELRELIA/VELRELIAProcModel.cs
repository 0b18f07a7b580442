using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;

namespace DraneRex.VELRELIA
{
    /// <summary>
    /// Работа справки о товаре: выбранная группа классификатора, её товары, поиск товара и его остаток
    /// </summary>
    public class VELRELIAProcModel : PROCProcModel
    {
        private const string GoodsSql = "SELECT G.IDClass, CC.Tree, C.Article, C.SubArticle, C.ShortName, G.Remain AS RemainCurrent, C.Price, " +
            "G.Country, G.Measurement, C.MeasurementId AS MasurementId FROM STGoodsVELRELIA G JOIN STCard C ON C.Article = G.Article " +
            "LEFT JOIN STCardClass CC ON CC.ID = G.IDClass ";

        public VELRELIAModel VELRELIAModel { get; }

        /// <summary>
        /// The classifier group chosen on the tree; the goods page lists its goods
        /// </summary>
        public ClassifierTreeNode CurrentNode { get; set; }

        public bool IsNeedReloadGoods { get; set; } = true;

        public VELRELIAProcModel(VELRELIAModel model) : base(model, null)
        {
            VELRELIAModel = model;
        }

        /// <summary>
        /// The group's goods were read again: it is filled, and the goods page reloads them
        /// </summary>
        public void FillTreeNodeBD(int id)
        {
            if (CurrentNode != null && CurrentNode.ID == id)
                using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                    CurrentNode.IsFilled = conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STClassifVELRELIA WHERE ID = ?", id) > 0;
            IsNeedReloadGoods = true;
        }

        /// <summary>
        /// The goods of the current group and its subgroups that pass the remain filter of the settings
        /// </summary>
        public List<VELRELIAGoodRow> GetGoodsDB()
        {
            if (CurrentNode == null)
                return new List<VELRELIAGoodRow>();
            decimal? from, to;
            int filter = UserSettings.VELRELIA.GetGoodsFilter(out from, out to);
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<VELRELIAGoodRow> rows = conn.Query<VELRELIAGoodRow>(GoodsSql + "WHERE CC.Tree LIKE ? || '%' ORDER BY C.ShortName", CurrentNode.Path)
                    .Where(r => IsInFilter(r.RemainCurrent, filter, from, to)).ToList();
                for (int i = 0; i < rows.Count; i++)
                {
                    rows[i].NumRow = i + 1;
                    rows[i].Barcodes = GetBarcodes(conn, rows[i].Article);
                }
                return rows;
            }
        }

        /// <summary>
        /// A remain passes the goods filter: any, negative, not negative, or within the bounds given (each may be open)
        /// </summary>
        public static bool IsInFilter(decimal remain, int filter, decimal? from, decimal? to)
        {
            switch (filter)
            {
                case VELRELIAGoodsFilterModel.NEGATIVE_REMAIN:
                    return remain < decimal.Zero;
                case VELRELIAGoodsFilterModel.POSITIVE_REMAIN:
                    return remain >= decimal.Zero;
                case VELRELIAGoodsFilterModel.DIM_REMAIN:
                    return (!from.HasValue || remain >= from.Value) && (!to.HasValue || remain <= to.Value);
                default:
                    return true;
            }
        }

        /// <summary>
        /// The goods row of a barcode (or article) read before; null when the local database does not know it
        /// </summary>
        public VELRELIAGoodRow FindGoodDB(string barcode)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                VELRELIAGoodRow row = conn.Query<VELRELIAGoodRow>(GoodsSql + "WHERE C.Article = ? OR C.Article IN (SELECT Article FROM STStoreUnits WHERE Barcode = ?) LIMIT 1",
                    barcode, barcode).FirstOrDefault();
                if (row != null)
                {
                    row.Barcodes = GetBarcodes(conn, row.Article);
                    row.Barcode = barcode;
                }
                return row;
            }
        }

        private static List<string> GetBarcodes(SQLiteConn conn, string article)
        {
            return conn.Query<Callemex_Barcode>("SELECT Barcode FROM STStoreUnits WHERE Article = ? ORDER BY Barcode", article).Select(b => b.Barcode).ToList();
        }

        /// <summary>
        /// The remain of the article at the user's location from the server; the sender is null when it was not read
        /// </summary>
        public void GetRemainSRV(string article, string subArticle, EventHandler<decimal> onDone)
        {
            MainModel.GetArticleLayoutRemain(VELRELIAModel.BO, article, MainModel.UserData.LocationId, (sndr, layout) =>
            {
                if (layout == null)
                {
                    onDone(null, decimal.Zero);
                    return;
                }
                using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                    conn.Execute("UPDATE STGoodsVELRELIA SET Remain = ? WHERE Article = ?", layout.Remain, article);
                onDone(this, layout.Remain);
            });
        }
    }
}
