using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.HCTR
{
    /// <summary>
    /// Журнал контроля зала и данные последнего отсканированного товара (остаток, уровни выкладки, заказ)
    /// </summary>
    public class HCTRProcModel : PROCProcModel
    {
        /// <summary>
        /// Every log query starts from this text and appends its own conditions; the first
        /// parameter is always the JobID.
        /// </summary>
        const string LogSql = "SELECT L.*, C.ShortName, C.Price, C.MeasurementId AS MasurementId, C.IsWeight, IFNULL(CT.Category, '') AS CategoryName, " +
            "(SELECT PriceDate FROM STLastPriceDate WHERE Article = L.Article) AS LastChangePrice FROM STLogHCTR L " +
            "LEFT OUTER JOIN STCard C ON C.Article = L.Article LEFT OUTER JOIN STPriceListCategory CT ON CT.ID = L.CategoryID WHERE L.JobID = ?";

        public HCTRModel HCTRModel => (HCTRModel)PROCModel;
        public Callemex_HCTRJob ProcData => HCTRModel.ProcData;

        /// <summary>
        /// Строка журнала последнего отсканированного товара
        /// </summary>
        public HCTRLogRow Current { get; private set; }

        /// <summary>
        /// With nothing scanned, every figure reads 0.
        /// </summary>
        public decimal Remain => Current?.RemainStart ?? 0;
        public decimal ShowLevel => Current?.ShowLevel ?? 0;
        public decimal MinLevel => Current?.MinLevel ?? 0;
        public decimal MaxLevel => Current?.MaxLevel ?? 0;
        public decimal SaleRate => Current?.SaleRate ?? 0;
        public decimal OrderOffer => Current?.OrderOffer ?? 0;
        public decimal ForOrder => Current?.OrderQuantity ?? 0;
        public decimal PackSize => Current?.PackSize ?? 0;
        public decimal MinQuantity => Current?.MinQuantity ?? 0;
        /// <summary>
        /// -1 rather than 0 when nothing is scanned, so it differs from a zero remainder.
        /// </summary>
        public decimal SupplRemain => Current?.SupplRemain ?? -1;
        public DateTime SupplyDate => Current?.SupplyDate ?? DateTime.MinValue;
        public decimal SaleYesterday { get; private set; }

        public HCTRProcModel(HCTRModel model, ContentPage logPage) : base(model, logPage)
        {
            PriceCategoryes = GetPriceCategoryesBD();
            CurrentCategory = PriceCategoryes.FirstOrDefault();
        }

        /// <summary>
        /// Отсканированный товар попадает в журнал (повторный скан - в ту же строку); возвращает текст ошибки для неизвестного
        /// </summary>
        public string OnScan(string barcode)
        {
            // The quantity packed in the barcode is not used in this process.
            string keyBC = MainModel.GetArticleByBarcodeDB(barcode, out decimal quantity);
            CallemexBarCodeData data = MainModel.GetBCDataDB(keyBC);
            if (data == null)
                return $"Штрихкод {barcode} не найден";
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // A repeat scan only refreshes TimeScan, keeping the first Barcode and CategoryID;
                // a row is inserted only when no row was updated.
                if (conn.Execute("UPDATE STLogHCTR SET TimeScan = ? WHERE JobID = ? AND Article = ?", DateTime.Now, ProcData.JobID, data.Article) == 0)
                    conn.Execute("INSERT INTO STLogHCTR (JobID, Barcode, Article, SubArticle, TimeScan, CategoryID) VALUES (?, ?, ?, ?, ?, ?)",
                        ProcData.JobID, keyBC, data.Article, data.SubArticle, DateTime.Now, CurrentCategory?.ID ?? 0);
            }
            Current = GetLogRow(data.Article);
            // Yesterday's sales come only from the server call, so the previous item's value is
            // cleared.
            SaleYesterday = 0;
            return null;
        }

        HCTRLogRow GetLogRow(string article)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<HCTRLogRow>(LogSql + " AND L.Article = ?", ProcData.JobID, article).FirstOrDefault();
        }

        public List<HCTRLogRow> GetLogRows(bool isOrder, bool isPriceControl)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<HCTRLogRow>(LogSql + " ORDER BY L.TimeScan DESC", ProcData.JobID)
                    .Where(r => (isOrder && r.OrderQuantity > 0) || (isPriceControl && r.OrderQuantity == 0)).ToList();
        }

        /// <summary>
        /// Остатки и уровни выкладки товара с сервера; они пишутся в строку журнала
        /// </summary>
        public void GetRemainSRV(EventHandler<bool> onDone)
        {
            // Kept because Current may change before the server answers; the update targets this
            // article.
            HCTRLogRow row = Current;
            ModalWorker.Run<string, object[]>("Чтение остатков товара", row.Article,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(HCTRModel.BO, "GetRemainHCTR", new[] { typeof(CallemexBarCodeDataHCTR) }, ev.Argument, ProcData.LocID),
                (sndr, ev) =>
                {
                    if (ev.Error != null)
                    {
                        ErrorHandler.Report(ev.Error, (sndr1, ev1) => onDone(this, false));
                        return;
                    }
                    // On cancel onDone is not called.
                    if (ev.Cancelled || !(ev.Result[0] is CallemexBarCodeDataHCTR d))
                        return;
                    using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                        conn.Execute("UPDATE STLogHCTR SET RemainStart = ?, ShowLevel = ?, MinLevel = ?, MaxLevel = ?, SaleRate = ?, SupplyDate = ?, OrderOffer = ?, " +
                            "PackSize = ?, MinQuantity = ?, SupplRemain = ?, IsInMatrix = ? WHERE JobID = ? AND Article = ?", d.Remain, d.ShowLevel, d.MinLevel,
                            d.MaxLevel, d.SaleRate, d.SupplyDate == DateTime.MinValue ? (DateTime?)null : d.SupplyDate, d.OrderOffer, d.PackSize, d.MinQuantity,
                            d.SupplRemain, d.IsInMatrix, ProcData.JobID, row.Article);
                    // Reread so Current reflects the server figures just written.
                    Current = GetLogRow(row.Article);
                    SaleYesterday = d.SaleYesterday;
                    onDone(this, true);
                });
        }

        public void UpdateQuantityOrderDB(string article, string subArticle, decimal quantity)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STLogHCTR SET OrderQuantity = ? WHERE JobID = ? AND Article = ?", quantity, ProcData.JobID, article);
        }

        public void DeleteLogRow(HCTRLogRow row)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogHCTR WHERE JobID = ? AND Article = ?", ProcData.JobID, row.Article);
        }

        public void DeleteLog()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogHCTR WHERE JobID = ?", ProcData.JobID);
        }

        /// <summary>
        /// Returns the number of log rows of the job; 0 means the log is empty.
        /// </summary>
        public int GetMaxLogRowNum()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogHCTR WHERE JobID = ?", ProcData.JobID);
        }

        public DateTime CloseProc()
        {
            // The same time is written to the database and returned to the caller.
            DateTime endTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobHCTR SET EndTime = ?, IsEnded = 1 WHERE JobID = ?", endTime, ProcData.JobID);
            ProcData.IsEnded = true;
            return endTime;
        }

        /// <summary>
        /// Печать ценников товара на сервере на выбранный принтер; ценник помечается напечатанным, если сервер напечатал его.
        /// Обработчик получает {попыток, напечатано}
        /// </summary>
        public void Print(HCTRLogRow row, int copies, EventHandler<object[]> onPrinted)
        {
            // The array holds copies references to one LabelPrintData; for copies = 3, three
            // entries.
            LabelPrintData[] labels = Enumerable.Repeat(new LabelPrintData(row.Barcode, row.Article, row.TimeScan), copies).ToArray();
            string printer = MainModel.GetPricePrinter();
            ModalWorker.Run<LabelPrintData[], object[]>("Печать ценников", labels,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(HCTRModel.BO, "PrintLabels", new[] { typeof(int), typeof(int), typeof(bool[]) }, printer, ev.Argument),
                (sndr, ev) =>
                {
                    if (ev.Error != null)
                    {
                        ErrorHandler.Report(ev.Error);
                        return;
                    }
                    if (ev.Cancelled)
                        return;
                    // Marked printed only when at least one label came out; a failed reprint never
                    // clears the flag.
                    if (Convert.ToInt32(ev.Result[1]) > 0)
                        using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                            conn.Execute("UPDATE STLogHCTR SET IsPrinted = 1 WHERE JobID = ? AND Article = ?", ProcData.JobID, row.Article);
                    row.IsPrinted |= Convert.ToInt32(ev.Result[1]) > 0;
                    onPrinted(this, ev.Result);
                });
        }
    }
}
