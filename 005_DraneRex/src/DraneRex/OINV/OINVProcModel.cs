using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.OINV
{
    /// <summary>
    /// Журнал и спецификация контроля остатков в локальной БД (постранично), сканирование
    /// </summary>
    public class OINVProcModel : PROCProcModel
    {
        private const string LogSql = "SELECT L.*, IFNULL(C.ShortName, '') AS ShortName, 1 AS IsPersist FROM STLogOINV L " +
            "LEFT OUTER JOIN STCard C ON C.Article = L.Article WHERE L.JobID = ? ORDER BY L.TimeScan DESC";

        public OINVModel OINVModel { get; }
        private Callemex_Job ProcData => OINVModel.ProcData;
        private OINVBCData BCData => (OINVBCData)_bcData;

        public OINVProcModel(OINVModel model, ContentPage logPage) : base(model, logPage)
        {
            OINVModel = model;
            _bcData = new OINVBCData(this);
        }

        public void OnScan(string bCode, int qtyScan, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            BCData.OnScan(bCode, qtyScan, onGetBcData);
        }

        /// <summary>
        /// Остаток текущего товара на сервере (на начало контроля)
        /// </summary>
        public string RemainStartText
        {
            get
            {
                if (!IsFillScanPage || string.IsNullOrEmpty(Article))
                    return string.Empty;
                // MAX returns 0 when the article has no row in the base.
                using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                    return conn.ExecuteScalar<decimal>("SELECT IFNULL(MAX(Remain), 0) FROM STSpecOINV WHERE JobID = ? AND Article = ?", ProcData.JobID, Article).ToQuantityStr();
            }
        }

        public void GetQtyScanned()
        {
            IsFillScanPage = true;
            QtyScaned = GetQtyScanned(BarCodeEBText, Article, SubArticle);
        }

        public override decimal GetQtyScanned(string barcode, string article, string subArticle)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return string.IsNullOrEmpty(article)
                    ? conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM STLogOINV WHERE JobID = ? AND Barcode = ?", ProcData.JobID, barcode)
                    : conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM STLogOINV WHERE JobID = ? AND Article = ?", ProcData.JobID, article);
        }

        public bool AddLogRow(int qty, bool isCurrent)
        {
            PROCLogRow row = isCurrent ? BCData.CurData : BCData.PrevData;
            row.QuantityReading = qty;
            return AddLogRow(row);
        }

        public bool AddLogRow(PROCLogRow row)
        {
            if (string.IsNullOrEmpty(row.Barcode) || row.QuantityReading <= decimal.Zero)
                return false;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("INSERT INTO STLogOINV (JobID, Barcode, Article, SubArticle, QuantityBarcode, QuantityReading, TimeScan, DocPK, IdPK, IsMarked, Mark) " +
                    "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", ProcData.JobID, row.Barcode, row.Article, row.SubArticle, row.QuantityBarcode, row.QuantityReading,
                    row.TimeScan == DateTime.MinValue ? DateTime.Now : row.TimeScan, row.DocPK, row.IdPK, row.IsMarked, row.Mark);
            // Tells the log page to reload; GetLogRows clears this flag.
            IsReloadLog = true;
            return true;
        }

        private List<OINVLogRow> GetAllLogRows()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<OINVLogRow> rows = conn.Query<OINVLogRow>(LogSql, ProcData.JobID);
                for (int i = 0; i < rows.Count; i++)
                    rows[i].NumRow = i;
                return rows;
            }
        }

        /// <summary>
        /// Строки журнала (новые первыми) с номера startRowNum, не более count
        /// </summary>
        public List<OINVLogRow> GetLogRows(int startRowNum, int maxRowNum, int count)
        {
            IsReloadLog = false;
            // The row count is capped both by count and by the rows left up to maxRowNum. For
            // example, start 10, maxRowNum 14 and count 20 give rows 10 to 14, which is 5 rows. A
            // negative start is treated as 0.
            return GetAllLogRows().Skip(Math.Max(0, startRowNum)).Take(Math.Min(count, maxRowNum - Math.Max(0, startRowNum) + 1)).ToList();
        }

        public int GetMaxLogRowNum()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogOINV WHERE JobID = ?", ProcData.JobID);
        }

        /// <summary>
        /// Номер строки журнала после startRow (по кругу), содержащей текст; -1 - не найдено
        /// </summary>
        public int FindInLogOINV(string text, int startRow, int maxRowNum, int maxRowShow)
        {
            List<OINVLogRow> rows = GetAllLogRows();
            // The search starts just after startRow and wraps around, so the start row itself is
            // checked last. For example, with 5 rows and startRow 2 the order is 3, 4, 0, 1, 2.
            OINVLogRow found = rows.Skip(startRow + 1).Concat(rows.Take(startRow + 1)).FirstOrDefault(x => x.FindRow(text));
            return found?.NumRow ?? -1;
        }

        public void DeleteOINVLog()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The scan documents of the job are removed together with the log rows.
                foreach (Callemex_DocPK pk in MainModel.GetProcPK(ProcData.JobID.ToString(), OINVModel.SHORT_PROCNAME))
                    MainModel.DeletePKDB(conn, pk.ID);
                conn.Execute("DELETE FROM STLogOINV WHERE JobID = ?", ProcData.JobID);
            }
        }

        public void DeleteOINVLogRow(string barcode, DateTime timeScan)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogOINV WHERE JobID = ? AND Barcode = ? AND TimeScan = ?", ProcData.JobID, barcode, timeScan);
        }

        public void UpdateOINVLogRow(string barcode, DateTime timeScan, decimal reading)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STLogOINV SET QuantityReading = ? WHERE JobID = ? AND Barcode = ? AND TimeScan = ?", reading, ProcData.JobID, barcode, timeScan);
        }

        /// <summary>
        /// Товары базы в порядке сортировки с остатком и пересчитанным, затем считанное вне базы (и неизвестные штрихкоды)
        /// </summary>
        private List<OINVSpecRow> GetAllSpec()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<OINVSpecRow> spec = conn.Query<OINVSpecRow>("SELECT S.Article, IFNULL(C.ShortName, '') AS ShortName, S.Remain, " +
                    "(SELECT IFNULL(SUM(L.QuantityBarcode * L.QuantityReading), 0) FROM STLogOINV L WHERE L.JobID = S.JobID AND L.Article = S.Article) AS QuantityScan " +
                    "FROM STSpecOINV S LEFT OUTER JOIN STCard C ON C.Article = S.Article WHERE S.JobID = ? ORDER BY S.RowNum", ProcData.JobID);
                // Scanned goods that are not in the base come after it. Rows with an empty article
                // are grouped per barcode, so each unknown barcode gets its own row.
                spec.AddRange(conn.Query<OINVSpecRow>("SELECT IFNULL(L.Article, '') AS Article, MAX(L.Barcode) AS Barcode, IFNULL(C.ShortName, '') AS ShortName, " +
                    "SUM(L.QuantityBarcode * L.QuantityReading) AS QuantityScan FROM STLogOINV L LEFT OUTER JOIN STCard C ON C.Article = L.Article " +
                    "WHERE L.JobID = ? AND IFNULL(L.Article, '') NOT IN (SELECT Article FROM STSpecOINV WHERE JobID = L.JobID) " +
                    "GROUP BY IFNULL(L.Article, ''), CASE WHEN IFNULL(L.Article, '') = '' THEN L.Barcode END", ProcData.JobID));
                // Numbering runs over the joined list, so base rows always come before goods read
                // outside the base.
                for (int i = 0; i < spec.Count; i++)
                    spec[i].NumRow = spec[i].DisplayItem = i;
                return spec;
            }
        }

        public List<OINVSpecRow> GetSpec(int startRowNum, int maxRowNum, int count) =>
            GetAllSpec().Skip(Math.Max(0, startRowNum)).Take(count).ToList();

        public int GetMaxSpecRowNum() => GetAllSpec().Count;

        public DateTime CloseProc()
        {
            // The row still on the scan page is saved before closing. AddLogRow skips it when the
            // barcode is empty or the quantity is not positive.
            if (IsFillScanPage)
                AddLogRow(BCData.CurData);
            IsFillScanPage = false;
            DateTime endTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobOINV SET EndTime = ?, IsEnded = 1 WHERE JobID = ?", endTime, ProcData.JobID);
            ProcData.IsEnded = true;
            return endTime;
        }

        public override bool IsMarkAlredyPersist(string mark)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogOINV WHERE JobID = ? AND Mark = ?", ProcData.JobID, mark) > 0
                    || BCData.CurData.Mark == mark;
        }

        public override void AddPKLogDB(CallemexDocPK doc)
        {
            foreach (Callemex_SpecPK s in doc.Specification ?? new Callemex_SpecPK[0])
                AddLogRow(new OINVLogRow { Barcode = s.Barcode, Article = s.Article, QuantityBarcode = decimal.One, QuantityReading = s.Quantity,
                    TimeScan = DateTime.Now.AddTicks(s.SpecItem), DocPK = doc.ID, IdPK = s.SpecItem, IsMarked = s.IsMarked });
        }

        public override void DeletePKDB(string docPK)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.Execute("DELETE FROM STLogOINV WHERE JobID = ? AND DocPK = ?", ProcData.JobID, docPK);
                MainModel.DeletePKDB(conn, docPK);
            }
        }
    }
}
