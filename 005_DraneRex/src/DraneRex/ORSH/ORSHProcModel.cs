using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.ORSH
{
    /// <summary>
    /// Журнал и спецификация отгрузки по заказу в локальной БД, сканирование
    /// </summary>
    public class ORSHProcModel : PROCProcModel
    {
        /// <summary>
        /// QuantityDoc is the order quantity for the row's article that has not yet been shipped.
        /// The text ends with an open JobID filter so callers can append ORDER BY.
        /// </summary>
        private const string LogSql = "SELECT L.*, IFNULL(C.ShortName, '') AS ShortName, 1 AS IsPersist, " +
            "(SELECT IFNULL(SUM(S.Quantity - S.QuantityShipped), 0) FROM STSpecORSH S WHERE S.JobID = L.JobID AND S.Article = L.Article) AS QuantityDoc FROM STLogORSH L " +
            "LEFT OUTER JOIN STCard C ON C.Article = L.Article WHERE L.JobID = ? ";

        public ORSHModel ORSHModel { get; }
        public Callemex_ORSHJob ProcData => ORSHModel.ProcData;
        public ORSHProcPageLog LogPage => (ORSHProcPageLog)LogPageDlg;
        private ORSHBCData BCData => (ORSHBCData)_bcData;

        public ORSHProcModel(ORSHModel model, ContentPage logPage) : base(model, logPage)
        {
            ORSHModel = model;
            _bcData = new ORSHBCData(this);
        }

        /// <summary>
        /// По заказу: не отгруженное количество текущего товара
        /// </summary>
        public string QtyDoc => "По заказу: " + (GetBCDataDB(Article)?.Quantity ?? decimal.Zero).ToQuantityStr();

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
        /// Данные товара по штрихкоду; количество - ещё не отгруженное по заказу
        /// </summary>
        public CallemexBarCodeData GetBCDataDB(string barcode)
        {
            CallemexBarCodeData data = MainModel.GetBCDataDB(barcode);
            // Quantity is overwritten with the unshipped order quantity, e.g. 10 ordered and 4
            // shipped gives 6. An unknown barcode returns null.
            if (data != null)
                using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                    data.Quantity = conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(Quantity - QuantityShipped), 0) FROM STSpecORSH WHERE JobID = ? AND Article = ?",
                        ProcData.JobID, data.Article);
            return data;
        }

        public bool AddLogRow(int qty)
        {
            // The reading is stored on Current before saving, so a rejected save still leaves it
            // there.
            BCData.Current.QuantityReading = qty;
            return AddLogRow(BCData.Current);
        }

        public bool AddLogRow(ORSHLogRow row)
        {
            // Nothing is written without a barcode or with a reading of zero or less; false
            // reports that.
            if (string.IsNullOrEmpty(row.Barcode) || row.QuantityReading <= decimal.Zero)
                return false;
            // JobID, Barcode and TimeScan together identify a row for deletion and update, so
            // TimeScan must differ between rows with the same barcode.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("INSERT INTO STLogORSH (JobID, Barcode, Article, SubArticle, QuantityBarcode, QuantityReading, TimeScan, DocPK, IdPK, IsMarked, Mark) " +
                    "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", ProcData.JobID, row.Barcode, row.Article, row.SubArticle, row.QuantityBarcode, row.QuantityReading,
                    row.TimeScan == DateTime.MinValue ? DateTime.Now : row.TimeScan, row.DocPK, row.IdPK, row.IsMarked, row.Mark);
            // This tells the log page to reread its rows.
            IsReloadLog = true;
            return true;
        }

        public List<ORSHLogRow> GetLogRows()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<ORSHLogRow> rows = conn.Query<ORSHLogRow>(LogSql + "ORDER BY L.TimeScan DESC", ProcData.JobID);
                // Rows are ordered newest first, so numbering counts down: with 3 rows the newest
                // gets 3 and the oldest 1.
                for (int i = 0; i < rows.Count; i++)
                    rows[i].NumRow = rows.Count - i;
                return rows;
            }
        }

        public int GeCountLogRow()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogORSH WHERE JobID = ?", ProcData.JobID);
        }

        public void DeleteORSHLog()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The process's packing lists are deleted on the same connection before all of the
                // job's log rows.
                foreach (Callemex_DocPK pk in MainModel.GetProcPK(ProcData.GUID, ORSHModel.SHORT_PROCNAME))
                    MainModel.DeletePKDB(conn, pk.ID);
                conn.Execute("DELETE FROM STLogORSH WHERE JobID = ?", ProcData.JobID);
            }
        }

        public void DeleteORSHLogRow(string barcode, DateTime timeScan)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogORSH WHERE JobID = ? AND Barcode = ? AND TimeScan = ?", ProcData.JobID, barcode, timeScan);
        }

        public void UpdateORSHLogRow(string barcode, DateTime timeScan, decimal reading)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STLogORSH SET QuantityReading = ? WHERE JobID = ? AND Barcode = ? AND TimeScan = ?", reading, ProcData.JobID, barcode, timeScan);
        }

        public override decimal GetQtyScanned(string barcode, string article, string subArticle)
        {
            // Scanned units are QuantityBarcode times QuantityReading, e.g. a 6-pack read twice
            // gives 12. With no article the sum covers one barcode, otherwise every barcode of the
            // article.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return string.IsNullOrEmpty(article)
                    ? conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM STLogORSH WHERE JobID = ? AND Barcode = ?", ProcData.JobID, barcode)
                    : conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM STLogORSH WHERE JobID = ? AND Article = ?", ProcData.JobID, article);
        }

        /// <summary>
        /// Позиции заказа с отгруженным ранее количеством, затем считанное сверх заказа (и неизвестные штрихкоды)
        /// </summary>
        public List<ORSHSpecRow> GetSpec()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<ORSHSpecRow> spec = conn.Query<ORSHSpecRow>("SELECT S.DisplayItem AS NumRow, S.DisplayItem, S.Article, IFNULL(C.ShortName, '') AS ShortName, " +
                    "S.Quantity, S.QuantityShipped, S.IsPacking, J.IsOCAccepted, C.Price, C.IsMarked, " +
                    "(SELECT IFNULL(SUM(L.QuantityBarcode * L.QuantityReading), 0) FROM STLogORSH L WHERE L.JobID = S.JobID AND L.Article = S.Article) AS QuantityScan " +
                    "FROM STSpecORSH S JOIN STJobORSH J ON J.JobID = S.JobID LEFT OUTER JOIN STCard C ON C.Article = S.Article WHERE S.JobID = ? ORDER BY S.DisplayItem", ProcData.JobID);
                // Order lines keep their DisplayItem numbers. The rows that follow are numbered on
                // from the count, so with 5 order lines the first extra row gets 6.
                int num = spec.Count;
                // Scans outside the order are grouped by article. Scans with no article stay
                // separate per barcode and show the barcode in place of a name.
                spec.AddRange(conn.Query<ORSHSpecRow>("SELECT IFNULL(L.Article, '') AS Article, IFNULL(C.ShortName, L.Barcode) AS ShortName, " +
                    "SUM(L.QuantityBarcode * L.QuantityReading) AS QuantityScan FROM STLogORSH L LEFT OUTER JOIN STCard C ON C.Article = L.Article " +
                    "WHERE L.JobID = ? AND IFNULL(L.Article, '') NOT IN (SELECT Article FROM STSpecORSH WHERE JobID = L.JobID) " +
                    "GROUP BY IFNULL(L.Article, ''), CASE WHEN IFNULL(L.Article, '') = '' THEN L.Barcode END", ProcData.JobID));
                for (int i = num; i < spec.Count; i++)
                    spec[i].NumRow = spec[i].DisplayItem = i + 1;
                return spec;
            }
        }

        public DateTime CloseProc()
        {
            // A scan still open on the scan page is saved before closing. AddLogRow skips it if it
            // has no barcode or quantity.
            if (IsFillScanPage)
                AddLogRow(BCData.Current);
            IsFillScanPage = false;
            DateTime endTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobORSH SET EndTime = ?, IsEnded = 1 WHERE JobID = ?", endTime, ProcData.JobID);
            ProcData.IsEnded = true;
            return endTime;
        }

        public override bool IsMarkAlredyPersist(string mark)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogORSH WHERE JobID = ? AND Mark = ?", ProcData.JobID, mark) > 0
                    || BCData.Current.Mark == mark;
        }

        public override void AddPKLogDB(CallemexDocPK doc)
        {
            // A null Specification is treated as empty. Adding SpecItem ticks spreads the lines'
            // TimeScan values, which identify log rows.
            foreach (Callemex_SpecPK s in doc.Specification ?? new Callemex_SpecPK[0])
                AddLogRow(new ORSHLogRow { Barcode = s.Barcode, Article = s.Article, QuantityBarcode = decimal.One, QuantityReading = s.Quantity,
                    TimeScan = DateTime.Now.AddTicks(s.SpecItem), DocPK = doc.ID, IdPK = s.SpecItem, IsMarked = s.IsMarked });
        }

        public override void DeletePKDB(string docPK)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Log rows from the packing list are removed first, then the list itself, on one
                // connection.
                conn.Execute("DELETE FROM STLogORSH WHERE JobID = ? AND DocPK = ?", ProcData.JobID, docPK);
                MainModel.DeletePKDB(conn, docPK);
            }
        }
    }
}
