using System;
using System.Collections.Generic;
using DraneRex.Core;
using DraneRex.INVT;
using DraneRex.INVTF;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex
{
    /// <summary>
    /// Журнал инвентаризации (INVT) и инвентаризации по файлам (INVTF) в локальной БД, сканирование
    /// </summary>
    public class INVTProcModel : PROCProcModel
    {
        /// <summary>
        /// Which table is used depends on which constructor ran: INVTModel is set for INVT and null
        /// for INVTF.
        /// </summary>
        private string LogTable => INVTModel != null ? "STLogINVT" : "STLogINVTF";
        private string LogSql => "SELECT L.*, IFNULL(C.ShortName, '') AS ShortName, 1 AS IsPersist FROM " + LogTable + " L " +
            "LEFT OUTER JOIN STCard C ON C.Article = L.Article WHERE L.JobID = ? ";

        public INVTModel INVTModel { get; }
        public INVT_FModel INVT_FModel { get; }
        /// <summary>
        /// Exactly one of the two models is set, so this picks the job of whichever one is present.
        /// </summary>
        private Callemex_Job ProcData => (Callemex_Job)INVTModel?.ProcData ?? INVT_FModel.ProcData;
        private string ProcType => INVTModel?.SHORT_PROCNAME ?? INVT_FModel.SHORT_PROCNAME;

        public INVTProcModel(INVTModel model, ContentPage logPage) : base(model, logPage)
        {
            INVTModel = model;
            _bcData = new INVTBCData(this);
        }

        public INVTProcModel(INVT_FModel model, ContentPage logPage) : base(model, logPage)
        {
            INVT_FModel = model;
            _bcData = new INVT_FBCData(this);
        }

        public void OnScan(string bCode, string comment, int qtyScan, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            if (_bcData is INVTBCData bcData)
                bcData.OnScan(bCode, comment, qtyScan, onGetBcData);
            else
                ((INVT_FBCData)_bcData).OnScan(bCode, comment, qtyScan, onGetBcData);
        }

        public void AnalyzeArticleData()
        {
            IsFillScanPage = true;
            QtyScaned = GetQtyScanned(BarCodeEBText, Article, SubArticle);
            CreateArticleInfoText();
        }

        /// <summary>
        /// Запись в журнал текущей (isCurrent) или предыдущей считанной строки с количеством и комментарием
        /// </summary>
        public bool AddLogRow(int qty, string comment, bool isCurrent)
        {
            // Quantity and comment are written to the row even when it is then rejected.
            PROCLogRow row = isCurrent ? _bcData.CurData : _bcData.PrevData;
            row.QuantityReading = qty;
            row.Comment = comment ?? string.Empty;
            // Rows without a barcode or with a quantity of zero or less are not logged, and false
            // is returned.
            if (string.IsNullOrEmpty(row.Barcode) || row.QuantityReading <= decimal.Zero)
                return false;
            InsertLogRow(row);
            return true;
        }

        private void InsertLogRow(PROCLogRow row)
        {
            // Rows are identified by JobID + Barcode + TimeScan in update and delete, so TimeScan
            // must be set. An unset MinValue is replaced by the current time.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("INSERT INTO " + LogTable + " (JobID, Barcode, Article, SubArticle, QuantityBarcode, QuantityReading, Comment, TimeScan, DocPK, IdPK, IsMarked, Mark) " +
                    "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", ProcData.JobID, row.Barcode, row.Article, row.SubArticle, row.QuantityBarcode, row.QuantityReading,
                    row.Comment, row.TimeScan == DateTime.MinValue ? DateTime.Now : row.TimeScan, row.DocPK, row.IdPK, row.IsMarked, row.Mark);
            // Tells the log page to reload.
            IsReloadLog = true;
        }

        public List<INVTLogRow> GetLogRows() => GetLogRows<INVTLogRow>();

        public List<INVT_FLogRow> GetLogRowsF() => GetLogRows<INVT_FLogRow>();

        private List<T> GetLogRows<T>() where T : PROCLogRow, new()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Newest first. Numbering counts down, so the oldest row is 1. With 3 rows, the
                // numbers are 3, 2, 1.
                List<T> rows = conn.Query<T>(LogSql + "ORDER BY L.TimeScan DESC", ProcData.JobID);
                for (int i = 0; i < rows.Count; i++)
                    rows[i].NumRow = rows.Count - i;
                return rows;
            }
        }

        public int GetMaxLogRowNum()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM " + LogTable + " WHERE JobID = ?", ProcData.JobID);
        }

        public void DeleteINVTLog()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Linked PK documents are removed first. They are found by the JobID text and the
                // process type.
                foreach (Callemex_DocPK pk in MainModel.GetProcPK(ProcData.JobID.ToString(), ProcType))
                    MainModel.DeletePKDB(conn, pk.ID);
                conn.Execute("DELETE FROM " + LogTable + " WHERE JobID = ?", ProcData.JobID);
            }
        }

        public void DeleteINVTLogRow(string barcode, DateTime timeScan)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM " + LogTable + " WHERE JobID = ? AND Barcode = ? AND TimeScan = ?", ProcData.JobID, barcode, timeScan);
        }

        public void UpdateINVTLogRow(string barcode, DateTime timeScan, decimal reading, string comment)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE " + LogTable + " SET QuantityReading = ?, Comment = ? WHERE JobID = ? AND Barcode = ? AND TimeScan = ?",
                    reading, comment, ProcData.JobID, barcode, timeScan);
        }

        public void UpdateINVT_FLogRow(string barcode, DateTime timeScan, decimal reading, string comment) => UpdateINVTLogRow(barcode, timeScan, reading, comment);

        public override decimal GetQtyScanned(string barcode, string article, string subArticle)
        {
            // With an article, all barcodes of that article count; without one, only the given
            // barcode. Each row contributes QuantityBarcode × QuantityReading, for example 6 × 2 =
            // 12.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return string.IsNullOrEmpty(article)
                    ? conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM " + LogTable + " WHERE JobID = ? AND Barcode = ?", ProcData.JobID, barcode)
                    : conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM " + LogTable + " WHERE JobID = ? AND Article = ?", ProcData.JobID, article);
        }

        /// <summary>
        /// Завершение: не записанная в журнал строка страницы сканирования записывается
        /// </summary>
        public DateTime CloseProc()
        {
            // A row still on the scan page is saved before the job is closed, so it is not lost.
            if (IsFillScanPage && _bcData.CurData.IsPersist)
                InsertLogRow(_bcData.CurData);
            IsFillScanPage = false;
            // The same time is written to the database and returned to the caller.
            DateTime endTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE " + (INVTModel != null ? "STJobINVT" : "STJobINVTF") + " SET EndTime = ?, IsEnded = 1 WHERE JobID = ?", endTime, ProcData.JobID);
            ProcData.IsEnded = true;
            return endTime;
        }

        public override bool IsMarkAlredyPersist(string mark)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM " + LogTable + " WHERE JobID = ? AND Mark = ?", ProcData.JobID, mark) > 0
                    || _bcData.CurData.Mark == mark;
        }

        public override void AddPKLogDB(CallemexDocPK doc)
        {
            // Each spec item gets its own tick offset, so items with distinct SpecItem values get
            // distinct TimeScan keys even with the same barcode.
            foreach (Callemex_SpecPK s in doc.Specification ?? new Callemex_SpecPK[0])
                InsertLogRow(new INVTLogRow { Barcode = s.Barcode, Article = s.Article, QuantityBarcode = decimal.One, QuantityReading = s.Quantity,
                    Comment = string.Empty, TimeScan = DateTime.Now.AddTicks(s.SpecItem), DocPK = doc.ID, IdPK = s.SpecItem, IsMarked = s.IsMarked });
        }

        public override void DeletePKDB(string docPK)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Journal rows from the document go first, then the document record itself, on the
                // same connection.
                conn.Execute("DELETE FROM " + LogTable + " WHERE JobID = ? AND DocPK = ?", ProcData.JobID, docPK);
                MainModel.DeletePKDB(conn, docPK);
            }
        }
    }
}
