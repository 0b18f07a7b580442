using System;
using System.Collections.Generic;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.WIWO
{
    /// <summary>
    /// Журнал произвольного подсчёта в локальной БД и итог по товарам
    /// </summary>
    public class WIWOProcModel : PROCProcModel
    {
        /// <summary>
        /// A LEFT JOIN keeps scans whose article has no card, with an empty ShortName. The trailing
        /// space lets ORDER BY be appended.
        /// </summary>
        private const string LogSql = "SELECT L.*, IFNULL(C.ShortName, '') AS ShortName, 1 AS IsPersist FROM STLogWIWO L " +
            "LEFT OUTER JOIN STCard C ON C.Article = L.Article WHERE L.JobID = ? ";

        public WIWOModel WIWOModel { get; }
        public Callemex_WIWOJob ProcData => WIWOModel.ProcData;
        public WIWOProcPageLog LogPage => (WIWOProcPageLog)LogPageDlg;
        private WIWOBCData BCData => (WIWOBCData)_bcData;

        public WIWOProcModel(WIWOModel model, ContentPage logPage) : base(model, logPage)
        {
            WIWOModel = model;
            _bcData = new WIWOBCData(this);
        }

        public void OnScan(string bCode, int qtyScan, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            BCData.OnScan(bCode, qtyScan, onGetBcData);
        }

        public void AnalyzeArticleData()
        {
            IsFillScanPage = true;
            QtyScaned = GetQtyScanned(BarCodeEBText, Article, SubArticle);
            CreateArticleInfoText();
        }

        public bool AddLogRow(int qty)
        {
            BCData.Current.QuantityReading = qty;
            return AddLogRow(BCData.Current);
        }

        public bool AddLogRow(WIWOLogRow row)
        {
            // An empty barcode or a quantity of zero or less is not stored; false tells the caller
            // nothing was written.
            if (string.IsNullOrEmpty(row.Barcode) || row.QuantityReading <= decimal.Zero)
                return false;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("INSERT INTO STLogWIWO (JobID, Barcode, Article, SubArticle, QuantityBarcode, QuantityReading, TimeScan) VALUES (?, ?, ?, ?, ?, ?, ?)",
                    ProcData.JobID, row.Barcode, row.Article, row.SubArticle, row.QuantityBarcode, row.QuantityReading,
                    row.TimeScan == DateTime.MinValue ? DateTime.Now : row.TimeScan);
            IsReloadLog = true;
            return true;
        }

        public List<WIWOLogRow> GetLogRows()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<WIWOLogRow> rows = conn.Query<WIWOLogRow>(LogSql + "ORDER BY L.TimeScan DESC", ProcData.JobID);
                // Newest first, but numbered from the oldest. With 3 rows the newest gets 3 and
                // the oldest gets 1.
                for (int i = 0; i < rows.Count; i++)
                    rows[i].NumRow = rows.Count - i;
                return rows;
            }
        }

        public int GetCountLogRow()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogWIWO WHERE JobID = ?", ProcData.JobID);
        }

        public void DeleteWIWOLog()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogWIWO WHERE JobID = ?", ProcData.JobID);
        }

        public void DeleteWIWOLogRow(string barcode, DateTime timeScan)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogWIWO WHERE JobID = ? AND Barcode = ? AND TimeScan = ?", ProcData.JobID, barcode, timeScan);
        }

        public void UpdateWIWOLogRow(string barcode, DateTime timeScan, decimal reading)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STLogWIWO SET QuantityReading = ? WHERE JobID = ? AND Barcode = ? AND TimeScan = ?", reading, ProcData.JobID, barcode, timeScan);
        }

        /// <summary>
        /// Pieces are QuantityBarcode times QuantityReading: a 6-piece barcode read 2 times adds
        /// 12. Without an article the total is by barcode, otherwise across all barcodes of the
        /// article.
        /// </summary>
        public override decimal GetQtyScanned(string barcode, string article, string subArticle)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return string.IsNullOrEmpty(article)
                    ? conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM STLogWIWO WHERE JobID = ? AND Barcode = ?", ProcData.JobID, barcode)
                    : conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM STLogWIWO WHERE JobID = ? AND Article = ?", ProcData.JobID, article);
        }

        /// <summary>
        /// Подсчитанное по товарам (неизвестные штрихкоды - каждый своей строкой)
        /// </summary>
        public List<WIWOSpecRow> GetSpec()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // GROUP BY 2 groups on GoodsID, which is the article, or the barcode when the
                // article is empty. Groups are ordered by their first scan, and QuantityScan and
                // Quantity start equal.
                List<WIWOSpecRow> spec = conn.Query<WIWOSpecRow>("SELECT IFNULL(L.Article, '') AS Article, CASE WHEN IFNULL(L.Article, '') = '' THEN L.Barcode ELSE L.Article END AS GoodsID, " +
                    "IFNULL(C.ShortName, '') AS ShortName, SUM(L.QuantityBarcode * L.QuantityReading) AS QuantityScan, SUM(L.QuantityBarcode * L.QuantityReading) AS Quantity " +
                    "FROM STLogWIWO L LEFT OUTER JOIN STCard C ON C.Article = L.Article WHERE L.JobID = ? " +
                    "GROUP BY 2 ORDER BY MIN(L.TimeScan)", ProcData.JobID);
                for (int i = 0; i < spec.Count; i++)
                    spec[i].NumRow = spec[i].DisplayItem = i + 1;
                return spec;
            }
        }

        public DateTime CloseProc()
        {
            // The quantity still on the scan page is saved before the job closes. AddLogRow skips
            // it if it is empty or zero.
            if (IsFillScanPage)
                AddLogRow(BCData.Current);
            IsFillScanPage = false;
            DateTime endTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobWIWO SET EndTime = ?, IsEnded = 1 WHERE JobID = ?", endTime, ProcData.JobID);
            // The end flag is set both in the database and on the job in memory.
            ProcData.IsEnded = true;
            return endTime;
        }
    }
}
