/*
 * Keeps a receiving job's scan log and specification in the local SQLite database, and turns scans
 * into log rows through the IWFRBCData helper, which holds the unsaved current row. Each method
 * opens its own connection and filters by the job's JobID. Log rows are pinned down by barcode
 * plus scan time, so updates and deletes depend on those times being distinct within a job. The
 * spec view merges the document lines with what the log holds beyond them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.IWFR
{
    /// <summary>
    /// Журнал и спецификация приёма в локальной БД, сканирование
    /// </summary>
    public class IWFRProcModel : PROCProcModel
    {
        /// <summary>
        /// Each log row gets its card name, or an empty string when no card exists, and
        /// QuantityDoc, the summed document quantity for its article. The trailing space lets
        /// callers append an ORDER BY.
        /// </summary>
        private const string LogSql = "SELECT L.*, IFNULL(C.ShortName, '') AS ShortName, 1 AS IsPersist, " +
            "(SELECT IFNULL(SUM(S.Quantity), 0) FROM STSpecIWFR S WHERE S.JobID = L.JobID AND S.Article = L.Article) AS QuantityDoc FROM STLogIWFR L " +
            "LEFT OUTER JOIN STCard C ON C.Article = L.Article WHERE L.JobID = ? ";

        public IWFRModel IWFRModel { get; }
        public Callemex_IWFRJob ProcData => IWFRModel.ProcData;
        public IWFRProcPageLog LogPage => (IWFRProcPageLog)LogPageDlg;
        private IWFRBCData BCData => (IWFRBCData)_bcData;

        /// <summary>
        /// The base class gets the log page. The barcode helper is built only after IWFRModel is
        /// set, because it is handed this model.
        /// </summary>
        public IWFRProcModel(IWFRModel model, ContentPage logPage) : base(model, logPage)
        {
            IWFRModel = model;
            _bcData = new IWFRBCData(this);
        }

        /// <summary>
        /// По накладной: количество текущего товара в накладной на перемещение
        /// </summary>
        public string QtyDoc => "По накладной: " + (GetBCDataWithLayoutDB(Article)?.Quantity ?? decimal.Zero).ToQuantityStr();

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
        /// Данные товара по штрихкоду; количество - по накладной; с выкладкой - место, остаток и уровень зала из загруженной выкладки
        /// </summary>
        public CallemexBarCodeData GetBCDataWithLayoutDB(string barcode, bool withLayout = false)
        {
            // Returns null when the barcode is unknown. Otherwise the card's quantity is replaced
            // by the article's total in this job's document, or 0 when the document lacks it.
            CallemexBarCodeData data = MainModel.GetBCDataDB(barcode);
            if (data == null)
                return null;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                data.Quantity = conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(Quantity), 0) FROM STSpecIWFR WHERE JobID = ? AND Article = ?", ProcData.JobID, data.Article);
            // Layout, remain and show level are looked up only on request, since they need a
            // separate query.
            if (withLayout)
            {
                decimal remain, showLevel;
                data.Layout = MainModel.GetLayout(data.Article, out remain, out showLevel);
                data.Remain = remain;
                data.ShowLevel = showLevel;
            }
            return data;
        }

        public void AddLogRow(int qty, EventHandler<bool> onAdded)
        {
            // Stores the entered count on the unsaved current row, then logs that row.
            BCData.Current.QuantityReading = qty;
            AddLogRow(BCData.Current, onAdded);
        }

        public void AddLogRow(IWFRLogRow row, EventHandler<bool> onAdded)
        {
            onAdded(this, AddLogRow(row));
        }

        public bool AddLogRow(IWFRLogRow row)
        {
            // A row with no barcode or with a reading of zero or less is not written, and false is
            // returned.
            if (string.IsNullOrEmpty(row.Barcode) || row.QuantityReading <= decimal.Zero)
                return false;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("INSERT INTO STLogIWFR (JobID, Barcode, Article, SubArticle, QuantityBarcode, QuantityReading, TimeScan, DocPK, IdPK, IsMarked, Mark) " +
                    "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", ProcData.JobID, row.Barcode, row.Article, row.SubArticle, row.QuantityBarcode, row.QuantityReading,
                    row.TimeScan == DateTime.MinValue ? DateTime.Now : row.TimeScan, row.DocPK, row.IdPK, row.IsMarked, row.Mark);
            // Tells the log page that its list is out of date.
            IsReloadLog = true;
            return true;
        }

        public List<IWFRLogRow> GetLogRows()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The list is sorted newest first and numbered downward, so three rows get 3, 2, 1
                // and the oldest is always 1.
                List<IWFRLogRow> rows = conn.Query<IWFRLogRow>(LogSql + "ORDER BY L.TimeScan DESC", ProcData.JobID);
                for (int i = 0; i < rows.Count; i++)
                    rows[i].NumRow = rows.Count - i;
                return rows;
            }
        }

        public int GeCountLogRow()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogIWFR WHERE JobID = ?", ProcData.JobID);
        }

        public void DeleteIWFRLog()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Packing lists of this job are deleted on the same connection before the log
                // rows, including the ones they added.
                foreach (Callemex_DocPK pk in MainModel.GetProcPK(ProcData.GUID, IWFRModel.SHORT_PROCNAME))
                    MainModel.DeletePKDB(conn, pk.ID);
                conn.Execute("DELETE FROM STLogIWFR WHERE JobID = ?", ProcData.JobID);
            }
        }

        public void DeleteIWFRLogRow(string barcode, DateTime timeScan)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogIWFR WHERE JobID = ? AND Barcode = ? AND TimeScan = ?", ProcData.JobID, barcode, timeScan);
        }

        public void UpdateIWFRLogRow(string barcode, DateTime timeScan, decimal reading)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STLogIWFR SET QuantityReading = ? WHERE JobID = ? AND Barcode = ? AND TimeScan = ?", reading, ProcData.JobID, barcode, timeScan);
        }

        public override decimal GetQtyScanned(string barcode, string article, string subArticle)
        {
            // With no article, only rows of that exact barcode are counted. With an article, every
            // barcode of it is counted. Each row adds pack size times reading, so rows 6×2 and 1×3
            // give 15.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return string.IsNullOrEmpty(article)
                    ? conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM STLogIWFR WHERE JobID = ? AND Barcode = ?", ProcData.JobID, barcode)
                    : conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM STLogIWFR WHERE JobID = ? AND Article = ?", ProcData.JobID, article);
        }

        /// <summary>
        /// Позиции накладной с марками, затем считанное сверх накладной (и неизвестные штрихкоды)
        /// </summary>
        public List<IWFRSpecRow> GetSpec()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Document lines in display order, each with its scanned total from the log.
                List<IWFRSpecRow> spec = conn.Query<IWFRSpecRow>("SELECT S.DisplayItem AS NumRow, S.DisplayItem, S.Article, IFNULL(C.ShortName, '') AS ShortName, " +
                    "S.Quantity, C.Price, C.IsMarked, " +
                    "(SELECT IFNULL(SUM(L.QuantityBarcode * L.QuantityReading), 0) FROM STLogIWFR L WHERE L.JobID = S.JobID AND L.Article = S.Article) AS QuantityScan " +
                    "FROM STSpecIWFR S LEFT OUTER JOIN STCard C ON C.Article = S.Article WHERE S.JobID = ? ORDER BY S.DisplayItem", ProcData.JobID);
                // Mark codes are attached per document line, matched through the spec item that
                // shares its display number.
                foreach (IWFRSpecRow row in spec)
                    foreach (IWFRSpecTobaccoRow m in conn.Query<IWFRSpecTobaccoRow>("SELECT M.SpecItem, M.MarkCode, M.Quantity FROM STMarkIWFR M " +
                        "JOIN STSpecIWFR S ON S.JobID = M.JobID AND S.SpecItem = M.SpecItem WHERE M.JobID = ? AND S.DisplayItem = ?", ProcData.JobID, row.DisplayItem))
                        row.AddMarkCode(m);
                int num = spec.Count;
                // Log rows outside the document are added after the document lines. Rows with an
                // article are grouped by article. Rows without one are grouped by barcode, because
                // the CASE yields the barcode only then.
                spec.AddRange(conn.Query<IWFRSpecRow>("SELECT IFNULL(L.Article, '') AS Article, IFNULL(C.ShortName, L.Barcode) AS ShortName, " +
                    "SUM(L.QuantityBarcode * L.QuantityReading) AS QuantityScan FROM STLogIWFR L LEFT OUTER JOIN STCard C ON C.Article = L.Article " +
                    "WHERE L.JobID = ? AND IFNULL(L.Article, '') NOT IN (SELECT Article FROM STSpecIWFR WHERE JobID = L.JobID) " +
                    "GROUP BY IFNULL(L.Article, ''), CASE WHEN IFNULL(L.Article, '') = '' THEN L.Barcode END", ProcData.JobID));
                // Extra rows get numbers after the document lines, so a four-line document gives
                // them 5, 6 and so on.
                for (int i = num; i < spec.Count; i++)
                    spec[i].NumRow = spec[i].DisplayItem = i + 1;
                return spec;
            }
        }

        public DateTime CloseProc()
        {
            // A scan still on the entry page is saved first, so it is not lost when the job
            // closes.
            if (IsFillScanPage)
                AddLogRow(BCData.Current);
            IsFillScanPage = false;
            DateTime endTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobIWFR SET EndTime = ?, IsEnded = 1 WHERE JobID = ?", endTime, ProcData.JobID);
            // The in-memory flag is set after the database, so both agree once the method returns.
            ProcData.IsEnded = true;
            return endTime;
        }

        public override bool IsMarkAlredyPersist(string mark)
        {
            // The current unsaved row counts too, so a mark scanned twice before saving is caught.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogIWFR WHERE JobID = ? AND Mark = ?", ProcData.JobID, mark) > 0
                    || BCData.Current.Mark == mark;
        }

        public override void AddPKLogDB(CallemexDocPK doc)
        {
            // A packing list without a specification adds nothing.
            foreach (Callemex_SpecPK s in doc.Specification ?? new Callemex_SpecPK[0])
                AddLogRow(new IWFRLogRow { Barcode = s.Barcode, Article = s.Article, QuantityBarcode = decimal.One, QuantityReading = s.Quantity,
                    TimeScan = DateTime.Now.AddTicks(s.SpecItem), DocPK = doc.ID, IdPK = s.SpecItem, IsMarked = s.IsMarked });
        }

        public override void DeletePKDB(string docPK)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The log rows of the packing list go first, then the list itself, on the same
                // connection.
                conn.Execute("DELETE FROM STLogIWFR WHERE JobID = ? AND DocPK = ?", ProcData.JobID, docPK);
                MainModel.DeletePKDB(conn, docPK);
            }
        }
    }
}
