using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.ORCV
{
    /// <summary>
    /// Журнал и спецификация приёма по заказу в локальной БД, сканирование; брак - с причиной несоответствия
    /// </summary>
    public class ORCVProcModel : PROCProcModel
    {
        /// <summary>
        /// Ends with "WHERE L.JobID = ? " and its trailing space, so callers append ORDER BY
        /// directly. QuantityDoc sums QuantityOR over every spec row of the article in this job,
        /// and IsPersist is 1 on every row read from the database.
        /// </summary>
        private const string LogSql = "SELECT L.*, IFNULL(C.ShortName, '') AS ShortName, 1 AS IsPersist, R.Reason AS MismReasonValue, " +
            "(SELECT IFNULL(SUM(S.QuantityOR), 0) FROM STSpecORCV S WHERE S.JobID = L.JobID AND S.Article = L.Article) AS QuantityDoc FROM STLogORCV L " +
            "LEFT OUTER JOIN STCard C ON C.Article = L.Article LEFT OUTER JOIN STMismReason R ON R.Id = L.IdMismReason WHERE L.JobID = ? ";

        public ORCVModel ORCVModel { get; }
        public Callemex_ORCVJob ProcData => ORCVModel.ProcData;
        public ORCVProcPageLog LogPage => (ORCVProcPageLog)LogPageDlg;
        private ORCVBCData BCData => (ORCVBCData)_bcData;

        /// <summary>
        /// Приём брака: строки журнала получают причину несоответствия
        /// </summary>
        public bool IsCrash { get; set; }

        public ORCVProcModel(ORCVModel model, ContentPage logPage) : base(model, logPage)
        {
            ORCVModel = model;
            _bcData = new ORCVBCData(this);
        }

        /// <summary>
        /// По заказу: заказано / осталось принять по текущему товару
        /// </summary>
        public string QtyDoc
        {
            get
            {
                CallemexBarCodeDataORCV data = GetBCDataWithLayoutDB(Article, false);
                return data == null ? string.Empty : "По заказу: " + data.QuantityOR.ToQuantityStr() + ", принято ранее: " + data.QuantityReceived.ToQuantityStr();
            }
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

        /// <summary>
        /// Строка заказа по штрихкоду или артикулу; с выкладкой - место, остаток и уровень зала из загруженной выкладки
        /// </summary>
        public CallemexBarCodeDataORCV GetBCDataWithLayoutDB(string barcode, bool withLayout)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The barcode is looked up first, then the same value is tried as an article, so
                // either may be passed in. The first match wins.
                CallemexBarCodeDataORCV data = conn.Query<CallemexBarCodeDataORCV>("SELECT * FROM STSpecORCV WHERE JobID = ? AND BarCode = ? LIMIT 1", ProcData.JobID, barcode).FirstOrDefault()
                    ?? conn.Query<CallemexBarCodeDataORCV>("SELECT * FROM STSpecORCV WHERE JobID = ? AND Article = ? LIMIT 1", ProcData.JobID, barcode).FirstOrDefault();
                if (data != null && withLayout)
                {
                    decimal remain, showLevel;
                    data.Layout = MainModel.GetLayout(data.Article, out remain, out showLevel);
                    data.Remain = remain;
                    data.ShowLevel = showLevel;
                }
                return data;
            }
        }

        public void AddLogRow(int qty, EventHandler<bool> onAdded)
        {
            // The entered quantity overwrites the reading of the current scan before that scan is
            // saved.
            BCData.Current.QuantityReading = qty;
            BCData.AddLogRow(BCData.Current, onAdded);
        }

        public void AddLogRow(ORCVLogRow row, EventHandler<bool> onAdded)
        {
            // A row without a barcode or with a quantity of zero or less is not written, and the
            // callback gets false.
            if (string.IsNullOrEmpty(row.Barcode) || row.QuantityReading <= decimal.Zero)
            {
                onAdded(this, false);
                return;
            }
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("INSERT INTO STLogORCV (JobID, Barcode, Article, SubArticle, QuantityBarcode, QuantityReading, TimeScan, TimeFitness, DocPK, IdPK, IsMarked, Mark, Kitu, IdMismReason) " +
                    "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", ProcData.JobID, row.Barcode, row.Article, row.SubArticle, row.QuantityBarcode, row.QuantityReading,
                    row.TimeScan == DateTime.MinValue ? DateTime.Now : row.TimeScan, row.TimeFitness, row.DocPK, row.IdPK, row.IsMarked, row.Mark, row.KITU, row.IdMismReason);
            IsReloadLog = true;
            onAdded(this, true);
        }

        public List<ORCVLogRow> GetLogRows()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<ORCVLogRow> rows = conn.Query<ORCVLogRow>(LogSql + "ORDER BY L.TimeScan DESC", ProcData.JobID);
                // The newest row gets the highest number. For example, 3 rows sorted newest first
                // get 3, 2, 1.
                for (int i = 0; i < rows.Count; i++)
                    rows[i].NumRow = rows.Count - i;
                return rows;
            }
        }

        public int GeCountLogRow()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogORCV WHERE JobID = ?", ProcData.JobID);
        }

        public void DeleteORCVLog()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Package documents of this job are deleted first, then all of its log rows, on
                // the same connection.
                foreach (Callemex_DocPK pk in MainModel.GetProcPK(ProcData.GUID, ORCVModel.SHORT_PROCNAME))
                    MainModel.DeletePKDB(conn, pk.ID);
                conn.Execute("DELETE FROM STLogORCV WHERE JobID = ?", ProcData.JobID);
            }
        }

        public void DeleteORCVLogRow(string barcode, DateTime timeScan)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogORCV WHERE JobID = ? AND Barcode = ? AND TimeScan = ?", ProcData.JobID, barcode, timeScan);
        }

        public void UpdateORCVLogRow(string barcode, DateTime timeScan, decimal reading)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STLogORCV SET QuantityReading = ? WHERE JobID = ? AND Barcode = ? AND TimeScan = ?", reading, ProcData.JobID, barcode, timeScan);
        }

        /// <summary>
        /// Перенос строки с маркой между принятыми и бракованными: reason null - в принятые
        /// </summary>
        public void UpdateORCVLogRow(string mark, Callemex_MismReason reason)
        {
            // Every row in the job with this mark is changed, not only the first one.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STLogORCV SET IdMismReason = ? WHERE JobID = ? AND Mark = ?", reason?.Id, ProcData.JobID, mark);
            IsReloadLog = true;
        }

        /// <summary>
        /// Причина несоответствия строки журнала с маркой; null - марка принята
        /// </summary>
        public Callemex_MismReason GetMarkReason(string mark)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_MismReason>("SELECT R.Id, R.Reason FROM STLogORCV L JOIN STMismReason R ON R.Id = L.IdMismReason WHERE L.JobID = ? AND L.Mark = ?",
                    ProcData.JobID, mark).FirstOrDefault();
        }

        /// <summary>
        /// Each row counts QuantityBarcode * QuantityReading, so a pack of 6 scanned twice gives
        /// 12. With no article the sum is by barcode, otherwise by article across all its barcodes.
        /// </summary>
        public override decimal GetQtyScanned(string barcode, string article, string subArticle)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return string.IsNullOrEmpty(article)
                    ? conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM STLogORCV WHERE JobID = ? AND Barcode = ?", ProcData.JobID, barcode)
                    : conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM STLogORCV WHERE JobID = ? AND Article = ?", ProcData.JobID, article);
        }

        /// <summary>
        /// Позиции заказа с принятым (без брака) количеством, затем принятое сверх заказа (и неизвестные штрихкоды)
        /// </summary>
        public List<ORCVSpecRow> GetSpec()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Rejected rows (IdMismReason set) are left out of the received quantity.
                string scan = "(SELECT IFNULL(SUM(L.QuantityBarcode * L.QuantityReading), 0) FROM STLogORCV L WHERE L.JobID = S.JobID AND L.Article = S.Article AND L.IdMismReason IS NULL)";
                // The spec can have several rows per article, so they are grouped and MAX picks
                // one value per field. Articles keep the order in which they first appear.
                List<ORCVSpecRow> spec = conn.Query<ORCVSpecRow>("SELECT S.Article, MAX(S.ShortName) AS ShortName, MAX(S.QuantityOR) AS Quantity, MAX(S.QuantityReceived) AS QuantityReceived, " +
                    "MAX(S.QuantityDeviation) AS QuantityDeviation, MAX(S.QuantityWE) AS QuantityWE, MAX(S.MaxPrice) AS MaxPrice, MAX(S.Price) AS Price, MAX(S.IsMarked) AS IsMarked, " +
                    "MAX(S.MasurementId) AS MasurementId, " + scan + " AS QuantityScan FROM STSpecORCV S WHERE S.JobID = ? GROUP BY S.Article ORDER BY MIN(S.rowid)", ProcData.JobID);
                // These are log articles missing from the order. Rows without an article are
                // grouped per barcode and named by that barcode when there is no card.
                spec.AddRange(conn.Query<ORCVSpecRow>("SELECT IFNULL(L.Article, '') AS Article, IFNULL(C.ShortName, L.Barcode) AS ShortName, " +
                    "SUM(L.QuantityBarcode * L.QuantityReading) AS QuantityScan FROM STLogORCV L LEFT OUTER JOIN STCard C ON C.Article = L.Article " +
                    "WHERE L.JobID = ? AND L.IdMismReason IS NULL AND IFNULL(L.Article, '') NOT IN (SELECT Article FROM STSpecORCV WHERE JobID = L.JobID) " +
                    "GROUP BY IFNULL(L.Article, ''), CASE WHEN IFNULL(L.Article, '') = '' THEN L.Barcode END", ProcData.JobID));
                for (int i = 0; i < spec.Count; i++)
                {
                    // Numbering runs on from the order rows into the extra rows.
                    spec[i].NumRow = spec[i].DisplayItem = i + 1;
                    spec[i].IsNotCheckORQty = ProcData.IsNotCheckORQty;
                }
                return spec;
            }
        }

        /// <summary>
        /// Брак по причинам несоответствия: причина и количество
        /// </summary>
        public List<Callemex_MismReasonInfo> GetBreakInfo()
        {
            // A reason id with no STMismReason row still shows, as "код: " plus the id.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_MismReasonInfo>("SELECT IFNULL(R.Reason, 'код: ' || L.IdMismReason) AS Reason, CAST(SUM(L.QuantityBarcode * L.QuantityReading) AS TEXT) AS ValueReason " +
                    "FROM STLogORCV L LEFT OUTER JOIN STMismReason R ON R.Id = L.IdMismReason WHERE L.JobID = ? AND L.IdMismReason IS NOT NULL GROUP BY L.IdMismReason ORDER BY R.Reason",
                    ProcData.JobID);
        }

        public DateTime CloseProc()
        {
            // Data still filled in on the scan page is saved as a log row before the job closes.
            // Failure is ignored.
            if (IsFillScanPage)
                BCData.AddLogRow(BCData.Current, (sndr, ev) => { });
            IsFillScanPage = false;
            DateTime endTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobORCV SET EndTime = ?, IsEnded = 1 WHERE JobID = ?", endTime, ProcData.JobID);
            ProcData.IsEnded = true;
            return endTime;
        }

        /// <summary>
        /// Контроль по заказу: осталось принять (заказано минус принятое ранее), если заказ проверяется по количеству;
        /// принятый полностью товар контролируется тоже (любое количество сверх заказа)
        /// </summary>
        public override decimal GetTopQty(PROCLogRow row, decimal topQty)
        {
            if (ProcData.IsNotCheckORQty)
                return decimal.Zero;
            CallemexBarCodeDataORCV data = GetBCDataWithLayoutDB(row.Article, false);
            // Ordered 10 and received 7 gives 3. Ordered 10 and received 10 or more gives 0.001,
            // never zero or negative.
            return data == null ? decimal.Zero : Math.Max(data.QuantityOR - data.QuantityReceived, 0.001m);
        }

        public override bool IsMarkAlredyPersist(string mark)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogORCV WHERE JobID = ? AND Mark = ?", ProcData.JobID, mark) > 0
                    || BCData.Current.Mark == mark;
        }

        public override void AddPKLogDB(CallemexDocPK doc)
        {
            // A null specification adds nothing. AddTicks(SpecItem) gives each item its own
            // TimeScan, which keeps the Barcode plus TimeScan key distinct. Items without a
            // barcode or quantity are skipped silently.
            foreach (Callemex_SpecPK s in doc.Specification ?? new Callemex_SpecPK[0])
                AddLogRow(new ORCVLogRow { Barcode = s.Barcode, Article = s.Article, QuantityBarcode = decimal.One, QuantityReading = s.Quantity,
                    TimeScan = DateTime.Now.AddTicks(s.SpecItem), DocPK = doc.ID, IdPK = s.SpecItem, IsMarked = s.IsMarked }, (sndr, ev) => { });
        }

        public override void DeletePKDB(string docPK)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Log rows from this package go first, then the package record, on one connection.
                conn.Execute("DELETE FROM STLogORCV WHERE JobID = ? AND DocPK = ?", ProcData.JobID, docPK);
                MainModel.DeletePKDB(conn, docPK);
            }
        }
    }
}
