using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.PCTR
{
    /// <summary>
    /// Работа с журналом контроля цен в локальной БД
    /// </summary>
    public class PCTRProcModel : PROCProcModel
    {
        /// <summary>
        /// This cast holds because the constructor only accepts a PCTRModel.
        /// </summary>
        public PCTRModel PCTRModel => (PCTRModel)PROCModel;
        public Callemex_PCTRJob ProcData => PCTRModel.ProcData;

        public PCTRProcModel(PCTRModel model, ContentPage logPage) : base(model, logPage)
        {
            PriceCategoryes = GetPriceCategoryesBD();
            // This is null when there are no categories. OnScan then logs category 0.
            CurrentCategory = PriceCategoryes.FirstOrDefault();
        }

        /// <summary>
        /// Сканирование ценника: штрихкод товара пишется в журнал с выбранной категорией цены.
        /// false - товар этой категории уже есть в журнале
        /// </summary>
        public bool OnScan(string barcode, out PCTRLogRow row)
        {
            // The log stores keyBC as returned by the lookup, not the raw scanned text.
            string keyBC = MainModel.GetArticleByBarcodeDB(barcode, out decimal quantity);
            CallemexBarCodeData data = MainModel.GetBCDataDB(keyBC);
            int category = CurrentCategory?.ID ?? 0;
            row = new PCTRLogRow
            {
                Barcode = keyBC, Article = data?.Article, ShortName = data?.ShortName ?? "Неизвестный штрихкод",
                Price = data?.Price ?? decimal.Zero, QuantityBarcode = data?.QuantityBarcode ?? decimal.One,
                PriceCategory = category, CategoryName = CurrentCategory?.Category, TimeScan = DateTime.Now
            };
            // The duplicate check runs only for known barcodes. Unknown barcodes (data null) are
            // inserted on every scan.
            if (data != null && PCTRModel.IsPersistLogRowDB(data.Article, data.QuantityBarcode, category) > 0)
                return false;
            // row is filled even when nothing is inserted, so the page can still show the item.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("INSERT INTO STLogPCTR (JobID, BarCode, DateScan, CategoryID) VALUES (?, ?, ?, ?)",
                    ProcData.JobID, keyBC, row.TimeScan, category);
            return true;
        }

        public List<PCTRLogRow> GetLogRows() => PCTRModel.GetLog(ProcData.JobID, false);

        public int GetMaxLogRowNum()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogPCTR WHERE JobID = ?", ProcData.JobID);
        }

        public void DeleteLogRow(PCTRLogRow row)
        {
            // Rows are matched by job, barcode and scan time. Rows sharing all three are deleted
            // together.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogPCTR WHERE JobID = ? AND BarCode = ? AND DateScan = ?", ProcData.JobID, row.Barcode, row.TimeScan);
        }

        public void DeleteLog() => PCTRModel.DeletePCTRLog(ProcData.JobID);

        /// <summary>
        /// Завершение контроля цен; возвращает время завершения
        /// </summary>
        public DateTime CloseProc()
        {
            // The same endTime is stored and returned, so the screen shows exactly the saved
            // value.
            DateTime endTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobPCTR SET EndTime = ? WHERE JobID = ?", endTime, ProcData.JobID);
            ProcData.IsEnded = true;
            return endTime;
        }
    }
}
