using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.DISC
{
    /// <summary>
    /// Журнал уценки в локальной БД и печать этикеток
    /// </summary>
    public class DISCProcModel : PROCProcModel
    {
        /// <summary>
        /// The LEFT JOINs keep log rows that have no card or no discount article. ShortName then
        /// becomes '' and DiscName becomes null.
        /// </summary>
        const string LogSql = "SELECT L.*, IFNULL(C.ShortName, '') AS ShortName, D.DiscName FROM STLogDISC L LEFT OUTER JOIN STCard C ON C.Article = L.Article " +
            "LEFT OUTER JOIN STDiscArticle D ON D.DiscArticle = L.DiscArticle WHERE L.JobID = ?";

        public DISCModel DISCModel => (DISCModel)PROCModel;
        public Callemex_DISCJob ProcData => DISCModel.ProcData;

        public DISCProcModel(DISCModel model, ContentPage logPage) : base(model, logPage) { }

        public List<Callemex_DiscReason> GetDiscReasons()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_DiscReason>("SELECT Id, Reason FROM STDiscReason ORDER BY Id");
        }

        public Callemex_DiscArticle GetDiscArticle(string article)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_DiscArticle>("SELECT * FROM STDiscArticle WHERE Article = ? LIMIT 1", article).FirstOrDefault();
        }

        /// <summary>
        /// Уценка отсканированного товара с причиной: ещё одна единица в строке того же товара и причины или новая строка.
        /// Возвращает текст ошибки, когда уценить нельзя
        /// </summary>
        public string OnScan(string barcode, string reason, out DISCLogRow row)
        {
            row = null;
            // keyBC is the lookup key of the code, which for a weight code differs from the
            // scanned text. quantity is the amount read from the code.
            string keyBC = MainModel.GetArticleByBarcodeDB(barcode, out decimal quantity);
            CallemexBarCodeData data = MainModel.GetBCDataDB(keyBC);
            // The checks run in this order: code, discount article, reason. Unknown goods are
            // reported even when no reason is chosen.
            if (data == null)
                return $"Штрихкод {barcode} не найден";
            Callemex_DiscArticle disc = GetDiscArticle(data.Article);
            if (disc == null)
                return $"Для товара {data.Article} {data.ShortName} нет артикула уценки";
            // A null or empty reason stops the scan here, before anything is written to the log.
            if (string.IsNullOrEmpty(reason))
                return "Выберите причину уценки";
            DateTime time = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // A row is keyed by job, code and reason, so the same goods with another reason
                // get a separate row. Each scan adds exactly 1, whatever the code's quantity.
                if (conn.Execute("UPDATE STLogDISC SET QuantityReading = QuantityReading + 1, TimeScan = ? WHERE JobID = ? AND Barcode = ? AND Reason = ?",
                    time, ProcData.JobID, keyBC, reason) == 0)
                    conn.Execute("INSERT INTO STLogDISC (JobID, Barcode, Article, QuantityBarcode, QuantityReading, TimeScan, Price, DiscArticle, NewPrice, Reason, DiscBarcode) " +
                        "VALUES (?, ?, ?, ?, 1, ?, ?, ?, ?, ?, ?)", ProcData.JobID, keyBC, data.Article, quantity, time, data.Price, disc.DiscArticle,
                        disc.DiscPrice, reason, disc.DiscBarcode);
                // First() cannot fail, because the update or the insert above has just left
                // exactly such a row.
                row = conn.Query<DISCLogRow>(LogSql + " AND L.Barcode = ? AND L.Reason = ?", ProcData.JobID, keyBC, reason).First();
            }
            // null means the scan was logged.
            return null;
        }

        /// <summary>
        /// Неизвестный штрихкод запрашивается с сервера: карточка, штрихкод и артикул уценки записываются в БД.
        /// Обработчик получает true, когда товар найден
        /// </summary>
        public void GetArticleSRV(string barcode, EventHandler<bool> onFound)
        {
            ModalWorker.Run<string, object[]>("Поиск товара на сервере", barcode, (sndr, ev) =>
            {
                // card[0] holds the code data and card[1] the article used for the discount
                // lookup.
                object[] card = TerminalNetConnector.ExecuteBO(DISCModel.BO, "GetArticleByBarcode",
                    new[] { typeof(CallemexBarCodeData), typeof(string), typeof(string) }, ev.Argument, ProcData.LocID, false);
                // When no card is found, a one-element array stands in, so disc[0] is null and no
                // second request is made.
                object[] disc = card[0] == null ? new object[1]
                    : TerminalNetConnector.ExecuteBO(DISCModel.BO, "GetDiscArticle", new[] { typeof(Callemex_DiscArticle) }, card[1]);
                ev.Result = new object[] { card[0], disc[0] };
            }, (sndr, ev) =>
            {
                if (ev.Error != null)
                {
                    // After an error the handler gets false once the report is dismissed.
                    ErrorHandler.Report(ev.Error, (sndr1, ev1) => onFound(this, false));
                    return;
                }
                // On cancel the handler is never called, so the scan is not shown.
                if (ev.Cancelled)
                    return;
                if (ev.Result[0] is CallemexBarCodeData d)
                    using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                    {
                        // The card replaces any stored card with the same key.
                        conn.Execute("INSERT OR REPLACE INTO STCard (Article, SubArticle, ShortName, Price, MeasurementId, IsWeight) VALUES (?, ?, ?, ?, ?, ?)",
                            d.Article, d.SubArticle, d.ShortName, d.Price, d.MeasurementId, d.IsWeight);
                        conn.Execute("INSERT INTO STStoreUnits (Article, SubArticle, Barcode, Quantity) VALUES (?, ?, ?, ?)", d.Article, d.SubArticle, d.Barcode, d.QuantityBarcode);
                        // The discount article is written only if the server returned one.
                        // Otherwise a later OnScan reports that it is missing.
                        if (ev.Result[1] is Callemex_DiscArticle a)
                            conn.Execute("INSERT INTO STDiscArticle (Article, DiscArticle, DiscName, DiscPrice, DiscBarcode) VALUES (?, ?, ?, ?, ?)",
                                a.Article, a.DiscArticle, a.DiscName, a.DiscPrice, a.DiscBarcode);
                    }
                // This is true when a card was found, even when there is no discount article.
                onFound(this, ev.Result[0] != null);
            });
        }

        public List<DISCLogRow> GetLogRows()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<DISCLogRow>(LogSql + " ORDER BY L.TimeScan DESC", ProcData.JobID);
        }

        public int GetMaxLogRowNum()
        {
            // This is the number of rows in the job, not a largest row number.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogDISC WHERE JobID = ?", ProcData.JobID);
        }

        public void UpdateReason(DISCLogRow row, string reason)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STLogDISC SET Reason = ? WHERE JobID = ? AND Barcode = ? AND Reason = ?", reason, ProcData.JobID, row.Barcode, row.Reason);
            row.Reason = reason;
        }

        public void DeleteLogRow(DISCLogRow row)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogDISC WHERE JobID = ? AND Barcode = ? AND Reason = ?", ProcData.JobID, row.Barcode, row.Reason);
        }

        public void DeleteLog()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogDISC WHERE JobID = ?", ProcData.JobID);
        }

        /// <summary>
        /// Завершение уценки; возвращает время завершения
        /// </summary>
        public DateTime CloseProc()
        {
            DateTime endTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobDISC SET EndTime = ?, IsEnded = 1 WHERE JobID = ?", endTime, ProcData.JobID);
            // The in-memory flag follows the database, and the pages read it in EnableDisable.
            ProcData.IsEnded = true;
            return endTime;
        }

        /// <summary>
        /// Печать этикеток уценки на сервере на выбранный принтер: по этикетке на каждую ненапечатанную единицу.
        /// Обработчик получает результат {попыток, напечатано}; напечатанными помечаются только напечатанные сервером
        /// </summary>
        public void Print(IEnumerable<DISCLogRow> rows, EventHandler onPrinted)
        {
            List<DISCLogRow> toPrint = rows.ToList();
            // Each row gives QuantityReading - PrintedQuantity labels, never fewer than 0. For
            // example, 3 read with 1 printed gives 2 labels. Repeat reuses one LabelPrintData
            // instance.
            LabelPrintData[] labels = toPrint.SelectMany(r => Enumerable.Repeat(new LabelPrintData(r.Barcode, r.DiscArticle, r.TimeScan),
                Math.Max(0, Convert.ToInt32(r.QuantityReading) - r.PrintedQuantity))).ToArray();
            string printer = MainModel.GetPricePrinter();
            ModalWorker.Run<LabelPrintData[], object[]>("Печать этикеток", labels,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(DISCModel.BO, "PrintLabels", new[] { typeof(int), typeof(int), typeof(bool[]) }, printer, ev.Argument),
                (sndr, ev) =>
                {
                    if (ev.Error != null)
                    {
                        // After an error, nothing is marked and the handler gets null.
                        ErrorHandler.Report(ev.Error, (sndr1, ev1) => onPrinted(this, null));
                        return;
                    }
                    // On cancel, nothing is marked and the handler is not called.
                    if (ev.Cancelled)
                        return;
                    // A missing flag array marks nothing as printed.
                    bool[] printed = (bool[])ev.Result[2] ?? new bool[0];
                    int i = 0;
                    using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                        foreach (DISCLogRow row in toPrint)
                        {
                            // The same formula over the same rows walks the flags in the slices
                            // the labels were built from. Rows with 2 and 3 labels read flags 0–1
                            // and 2–4.
                            int count = Math.Max(0, Convert.ToInt32(row.QuantityReading) - row.PrintedQuantity);
                            // A short flag array makes Skip/Take yield fewer flags, so the missing
                            // labels count as not printed.
                            int done = printed.Skip(i).Take(count).Count(x => x);
                            i += count;
                            conn.Execute("UPDATE STLogDISC SET PrintedQuantity = PrintedQuantity + ? WHERE JobID = ? AND Barcode = ? AND Reason = ?",
                                done, ProcData.JobID, row.Barcode, row.Reason);
                        }
                    onPrinted(this, ev);
                });
        }
    }
}
