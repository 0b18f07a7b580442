using System;
using System.Collections.Generic;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.INVT
{
    /// <summary>
    /// Журнал инвентаризации в локальной БД, сканирование
    /// </summary>
    public class INVTProcModel : PROCProcModel
    {
        private const string LogSql = "SELECT L.*, IFNULL(C.ShortName, '') AS ShortName, 1 AS IsPersist FROM STLogINVT L " +
            "LEFT OUTER JOIN STCard C ON C.Article = L.Article WHERE L.JobID = ? ";

        public INVTModel INVTModel { get; }
        private Callemex_INVTJob ProcData => INVTModel.ProcData;
        private INVTBCData BCData => (INVTBCData)_bcData;

        public INVTProcModel(INVTModel model, ContentPage logPage) : base(model, logPage)
        {
            INVTModel = model;
            _bcData = new INVTBCData(this);
        }

        public void OnScan(string bCode, string comment, int qtyScan, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            BCData.OnScan(bCode, comment, qtyScan, onGetBcData);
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
            INVTLogRow row = isCurrent ? BCData.Current : BCData.Previose;
            row.QuantityReading = qty;
            row.Comment = comment ?? string.Empty;
            if (string.IsNullOrEmpty(row.Barcode) || row.QuantityReading <= decimal.Zero)
                return false;
            InsertLogRow(row);
            return true;
        }

        private void InsertLogRow(INVTLogRow row)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("INSERT INTO STLogINVT (JobID, Barcode, Article, SubArticle, QuantityBarcode, QuantityReading, Comment, TimeScan, DocPK, IdPK, IsMarked, Mark) " +
                    "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", ProcData.JobID, row.Barcode, row.Article, row.SubArticle, row.QuantityBarcode, row.QuantityReading,
                    row.Comment, row.TimeScan == DateTime.MinValue ? DateTime.Now : row.TimeScan, row.DocPK, row.IdPK, row.IsMarked, row.Mark);
            IsReloadLog = true;
        }

        public List<INVTLogRow> GetLogRows()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<INVTLogRow> rows = conn.Query<INVTLogRow>(LogSql + "ORDER BY L.TimeScan DESC", ProcData.JobID);
                for (int i = 0; i < rows.Count; i++)
                    rows[i].NumRow = rows.Count - i;
                return rows;
            }
        }

        public int GetMaxLogRowNum()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogINVT WHERE JobID = ?", ProcData.JobID);
        }

        public void DeleteINVTLog()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                foreach (Callemex_DocPK pk in MainModel.GetProcPK(ProcData.JobID.ToString(), INVTModel.SHORT_PROCNAME))
                    MainModel.DeletePKDB(conn, pk.ID);
                conn.Execute("DELETE FROM STLogINVT WHERE JobID = ?", ProcData.JobID);
            }
        }

        public void DeleteINVTLogRow(string barcode, DateTime timeScan)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogINVT WHERE JobID = ? AND Barcode = ? AND TimeScan = ?", ProcData.JobID, barcode, timeScan);
        }

        public void UpdateINVTLogRow(string barcode, DateTime timeScan, decimal reading, string comment)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STLogINVT SET QuantityReading = ?, Comment = ? WHERE JobID = ? AND Barcode = ? AND TimeScan = ?",
                    reading, comment, ProcData.JobID, barcode, timeScan);
        }

        public override decimal GetQtyScanned(string barcode, string article, string subArticle)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return string.IsNullOrEmpty(article)
                    ? conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM STLogINVT WHERE JobID = ? AND Barcode = ?", ProcData.JobID, barcode)
                    : conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM STLogINVT WHERE JobID = ? AND Article = ?", ProcData.JobID, article);
        }

        /// <summary>
        /// Завершение: не записанная в журнал строка страницы сканирования записывается
        /// </summary>
        public DateTime CloseProc()
        {
            if (IsFillScanPage && BCData.Current.IsPersist)
                InsertLogRow(BCData.Current);
            IsFillScanPage = false;
            DateTime endTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobINVT SET EndTime = ?, IsEnded = 1 WHERE JobID = ?", endTime, ProcData.JobID);
            ProcData.IsEnded = true;
            return endTime;
        }

        public override bool IsMarkAlredyPersist(string mark)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogINVT WHERE JobID = ? AND Mark = ?", ProcData.JobID, mark) > 0
                    || BCData.Current.Mark == mark;
        }

        public override void AddPKLogDB(CallemexDocPK doc)
        {
            foreach (Callemex_SpecPK s in doc.Specification ?? new Callemex_SpecPK[0])
                InsertLogRow(new INVTLogRow { Barcode = s.Barcode, Article = s.Article, QuantityBarcode = decimal.One, QuantityReading = s.Quantity,
                    Comment = string.Empty, TimeScan = DateTime.Now.AddTicks(s.SpecItem), DocPK = doc.ID, IdPK = s.SpecItem, IsMarked = s.IsMarked });
        }

        public override void DeletePKDB(string docPK)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.Execute("DELETE FROM STLogINVT WHERE JobID = ? AND DocPK = ?", ProcData.JobID, docPK);
                MainModel.DeletePKDB(conn, docPK);
            }
        }
    }
}
