using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.SWPI
{
    /// <summary>
    /// Журнал и спецификация комплектации в локальной БД, сканирование
    /// </summary>
    public class SWPIProcModel : PROCProcModel
    {
        /// <summary>
        /// RequestedQuantity is summed over all spec lines of the article, since an article can
        /// appear in several lines; it is 0 when the article is not in the document. The text ends
        /// inside WHERE so callers can append ORDER BY.
        /// </summary>
        private const string LogSql = "SELECT L.*, IFNULL(C.ShortName, '') AS ShortName, 1 AS IsPersist, " +
            "(SELECT IFNULL(SUM(S.RequestedQuantity), 0) FROM STSpecSWPI S WHERE S.JobID = L.JobID AND S.Article = L.Article) AS RequestedQuantity FROM STLogSWPI L " +
            "LEFT OUTER JOIN STCard C ON C.Article = L.Article WHERE L.JobID = ? ";

        public SWPIModel SWPIModel { get; }
        public Callemex_SWPIJob ProcData => SWPIModel.ProcData;
        public SWPIProcPageLog LogPage => (SWPIProcPageLog)LogPageDlg;
        private SWPIBCData BCData => (SWPIBCData)_bcData;

        public SWPIProcModel(SWPIModel model, ContentPage logPage) : base(model, logPage)
        {
            SWPIModel = model;
            _bcData = new SWPIBCData(this);
        }

        /// <summary>
        /// По требованию: количество текущего товара в складском требовании
        /// </summary>
        public string QtyDoc => "По требованию: " + (GetBCDataDB(Article)?.Quantity ?? decimal.Zero).ToQuantityStr();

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

        /// <summary>
        /// Данные товара по штрихкоду; количество - затребованное документом
        /// </summary>
        public CallemexBarCodeData GetBCDataDB(string barcode)
        {
            CallemexBarCodeData data = MainModel.GetBCDataDB(barcode);
            if (data != null)
                using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                    data.Quantity = conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(RequestedQuantity), 0) FROM STSpecSWPI WHERE JobID = ? AND Article = ?",
                        ProcData.JobID, data.Article);
            return data;
        }

        public bool AddLogRow(int qty)
        {
            BCData.Current.QuantityReading = qty;
            return AddLogRow(BCData.Current);
        }

        public bool AddLogRow(SWPILogRow row)
        {
            // An empty barcode or a non-positive reading is rejected with false, and nothing is
            // written.
            if (string.IsNullOrEmpty(row.Barcode) || row.QuantityReading <= decimal.Zero)
                return false;
            // An unset TimeScan becomes the current time. Barcode plus TimeScan identify a row for
            // the later update and delete.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("INSERT INTO STLogSWPI (JobID, Barcode, Article, SubArticle, QuantityBarcode, QuantityReading, TimeScan, DocPK, IdPK, IsMarked, Mark) " +
                    "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", ProcData.JobID, row.Barcode, row.Article, row.SubArticle, row.QuantityBarcode, row.QuantityReading,
                    row.TimeScan == DateTime.MinValue ? DateTime.Now : row.TimeScan, row.DocPK, row.IdPK, row.IsMarked, row.Mark);
            IsReloadLog = true;
            return true;
        }

        public List<SWPILogRow> GetLogRows()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<SWPILogRow> rows = conn.Query<SWPILogRow>(LogSql + "ORDER BY L.TimeScan DESC", ProcData.JobID);
                // Rows come newest first, but numbering follows scan order: with 5 rows the newest
                // gets 5 and the oldest gets 1.
                for (int i = 0; i < rows.Count; i++)
                    rows[i].NumRow = rows.Count - i;
                return rows;
            }
        }

        public int GeCountLogRow()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogSWPI WHERE JobID = ?", ProcData.JobID);
        }

        public void DeleteSWPILog()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                foreach (Callemex_DocPK pk in MainModel.GetProcPK(ProcData.GUID, SWPIModel.SHORT_PROCNAME))
                    MainModel.DeletePKDB(conn, pk.ID);
                conn.Execute("DELETE FROM STLogSWPI WHERE JobID = ?", ProcData.JobID);
            }
        }

        public void DeleteSWPILogRow(string barcode, DateTime timeScan)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogSWPI WHERE JobID = ? AND Barcode = ? AND TimeScan = ?", ProcData.JobID, barcode, timeScan);
        }

        public void UpdateSWPILogRow(string barcode, DateTime timeScan, decimal reading)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STLogSWPI SET QuantityReading = ? WHERE JobID = ? AND Barcode = ? AND TimeScan = ?", reading, ProcData.JobID, barcode, timeScan);
        }

        public override decimal GetQtyScanned(string barcode, string article, string subArticle)
        {
            // The scanned amount is pack size times readings: a 6-piece barcode read 2 times
            // counts 12. Without an article, rows are matched by barcode.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return string.IsNullOrEmpty(article)
                    ? conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM STLogSWPI WHERE JobID = ? AND Barcode = ?", ProcData.JobID, barcode)
                    : conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM STLogSWPI WHERE JobID = ? AND Article = ?", ProcData.JobID, article);
        }

        /// <summary>
        /// Позиции документа с собранным количеством, затем считанное сверх документа (и неизвестные штрихкоды)
        /// </summary>
        public List<SWPISpecRow> GetSpec()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<SWPISpecRow> spec = conn.Query<SWPISpecRow>("SELECT S.DisplayItem AS NumRow, S.DisplayItem, S.Article, IFNULL(C.ShortName, '') AS ShortName, " +
                    "S.Quantity, S.RequestedQuantity, C.Price, C.IsMarked, (SELECT MIN(Description) FROM STLayouts WHERE Article = S.Article) AS Layout, " +
                    "(SELECT IFNULL(SUM(L.QuantityBarcode * L.QuantityReading), 0) FROM STLogSWPI L WHERE L.JobID = S.JobID AND L.Article = S.Article) AS QuantityScan " +
                    "FROM STSpecSWPI S LEFT OUTER JOIN STCard C ON C.Article = S.Article WHERE S.JobID = ? ORDER BY S.DisplayItem", ProcData.JobID);
                // num is the count of document lines. Extra rows continue after them: with 3 lines
                // the first extra row is 4.
                int num = spec.Count;
                // Extra rows are grouped by article. Barcodes without an article stay separate,
                // one row per barcode, through the CASE term.
                spec.AddRange(conn.Query<SWPISpecRow>("SELECT IFNULL(L.Article, '') AS Article, IFNULL(C.ShortName, L.Barcode) AS ShortName, " +
                    "SUM(L.QuantityBarcode * L.QuantityReading) AS QuantityScan FROM STLogSWPI L LEFT OUTER JOIN STCard C ON C.Article = L.Article " +
                    "WHERE L.JobID = ? AND IFNULL(L.Article, '') NOT IN (SELECT Article FROM STSpecSWPI WHERE JobID = L.JobID) " +
                    "GROUP BY IFNULL(L.Article, ''), CASE WHEN IFNULL(L.Article, '') = '' THEN L.Barcode END", ProcData.JobID));
                for (int i = num; i < spec.Count; i++)
                    spec[i].NumRow = spec[i].DisplayItem = i + 1;
                return spec;
            }
        }

        public DateTime CloseProc()
        {
            // A scan still pending on the scan page is saved before the job is closed.
            if (IsFillScanPage)
                AddLogRow(BCData.Current);
            IsFillScanPage = false;
            DateTime endTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobSWPI SET EndTime = ?, IsEnded = 1 WHERE JobID = ?", endTime, ProcData.JobID);
            ProcData.IsEnded = true;
            return endTime;
        }

        public override bool IsMarkAlredyPersist(string mark)
        {
            // Besides the stored log, the current unsaved scan also counts as already read.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogSWPI WHERE JobID = ? AND Mark = ?", ProcData.JobID, mark) > 0
                    || BCData.Current.Mark == mark;
        }

        public override void AddPKLogDB(CallemexDocPK doc)
        {
            // TimeScan is shifted by SpecItem ticks so rows from one PK document get distinct
            // times, since Barcode plus TimeScan key a log row.
            foreach (Callemex_SpecPK s in doc.Specification ?? new Callemex_SpecPK[0])
                AddLogRow(new SWPILogRow { Barcode = s.Barcode, Article = s.Article, QuantityBarcode = decimal.One, QuantityReading = s.Quantity,
                    TimeScan = DateTime.Now.AddTicks(s.SpecItem), DocPK = doc.ID, IdPK = s.SpecItem, IsMarked = s.IsMarked });
        }

        public override void DeletePKDB(string docPK)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The log rows of the PK document go first, then the PK record itself.
                conn.Execute("DELETE FROM STLogSWPI WHERE JobID = ? AND DocPK = ?", ProcData.JobID, docPK);
                MainModel.DeletePKDB(conn, docPK);
            }
        }
    }
}
