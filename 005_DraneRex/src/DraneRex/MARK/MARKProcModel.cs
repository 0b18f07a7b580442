using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Objects;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace DraneRex.MARK
{
    /// <summary>
    /// Журнал кодов КИЗ в локальной БД: сверка с кодами документа и проверка в сервисе маркировки
    /// </summary>
    public class MARKProcModel : PROCProcModel
    {
        /// <summary>
        /// Every stored row is reported as persisted and marked. The trailing space lets ORDER BY
        /// be appended.
        /// </summary>
        private const string LogSql = "SELECT L.*, IFNULL(C.ShortName, '') AS ShortName, 1 AS IsPersist, 1 AS IsMarked FROM STLogMARK L " +
            "LEFT OUTER JOIN STCard C ON C.Article = L.Article WHERE L.JobID = ? ";

        public MARKModel MARKModel { get; }
        public Callemex_MARKJob ProcData => MARKModel.ProcData;
        public MARKProcPageLog LogPage => (MARKProcPageLog)LogPageDlg;
        public MARKLogRow Current => (MARKLogRow)_bcData.CurData;

        public MARKProcModel(MARKModel model, ContentPage logPage) : base(model, logPage)
        {
            MARKModel = model;
            _bcData = new PROCBCData(this) { CurData = new MARKLogRow(), PrevData = new MARKLogRow() };
        }

        /// <summary>
        /// Код маркировки: повтор, отсутствие в документе и ответ сервиса маркировки (не найден, выведен из оборота)
        /// не дают добавить его в журнал. Обработчик получает текст для пользователя и признак добавления
        /// </summary>
        public void OnScan(string bCode, EventHandler<Tuple<bool, string>> onDone)
        {
            // A rejection here carries no text, so the page shows no message for it.
            if (!_bcData.OnScanMarked(bCode, out bool isMark, out _, null))
            {
                onDone(this, new Tuple<bool, string>(false, null));
                return;
            }
            if (!isMark)
            {
                onDone(this, new Tuple<bool, string>(false, $"Код {bCode} не является кодом маркировки (КИЗ)"));
                return;
            }
            // The document check applies only to jobs whose document brought codes, see
            // IsCheckKIZWEUI.
            if (ProcData.IsCheckKIZWEUI && !IsDocMarkDB(bCode))
            {
                onDone(this, new Tuple<bool, string>(false, $"Код маркировки {bCode} отсутствует в документе {ProcData.NameDoc}"));
                return;
            }
            MainModel.GetDataMarkCRPTModal(bCode, (sndr, res) =>
            {
                string answer = GetCRPTAnswer(res.Item1, res.Item2, out bool isValid);
                if (!isValid)
                {
                    onDone(this, new Tuple<bool, string>(false, answer));
                    return;
                }
                // A barcode without a card gives null data. The row is still added with an empty
                // Article and counts as an unknown item.
                string key = MainModel.GetArticleByBarcodeDB(bCode, out decimal qty);
                CallemexBarCodeData data = MainModel.GetBCDataDB(key);
                var row = new MARKLogRow
                {
                    Barcode = key, Article = data?.Article ?? string.Empty, SubArticle = data?.SubArticle ?? string.Empty, ShortName = data?.ShortName ?? string.Empty,
                    Mark = bCode, QuantityBarcode = qty, QuantityScan = decimal.One, TimeScan = DateTime.Now, IsMarked = true
                };
                AddLogRow(row);
                // Current is set only on success, so the page reads Current.Title only when the
                // code was added.
                _bcData.CurData = row;
                onDone(this, new Tuple<bool, string>(true, answer));
            });
        }

        /// <summary>
        /// Ответ сервиса маркировки о коде; без адреса сервиса (MarkURL) коды не проверяются.
        /// isValid - код можно добавить в журнал
        /// </summary>
        public static string GetCRPTAnswer(bool isOk, string json, out bool isValid)
        {
            // isValid starts true. With no service answer text, or with no answer from the
            // service, the code is still added. Text that is not JSON makes JObject.Parse throw.
            isValid = true;
            if (string.IsNullOrEmpty(json))
                return "Проверка кодов маркировки в ЦРПТ не выполняется";
            if (!isOk)
                return "Сервис маркировки не ответил: код не проверен";
            JToken code = (JObject.Parse(json)["codes"] as JArray)?.FirstOrDefault();
            // Only the first element of "codes" is read. A missing or empty array, or "found" not
            // true, rejects the code.
            if (code == null || (bool?)code["found"] != true)
            {
                isValid = false;
                return "Код маркировки не найден в ЦРПТ";
            }
            // "realizable" rejects only when it is explicitly false; a missing value does not.
            if ((bool?)code["sold"] == true || (bool?)code["realizable"] == false)
            {
                isValid = false;
                return "Код маркировки выведен из оборота";
            }
            return "Код маркировки в обороте: " + (string)code["productName"];
        }

        private bool IsDocMarkDB(string mark)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STDocMarkMARK WHERE JobID = ? AND ? LIKE Mark || '%'", ProcData.JobID, mark) > 0;
        }

        public void AddLogRow(MARKLogRow row)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("INSERT INTO STLogMARK (JobID, Barcode, Article, SubArticle, Mark, Kitu, QuantityBarcode, QuantityScan, TimeScan, Comment, IsManualQty) " +
                    "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", ProcData.JobID, row.Barcode, row.Article, row.SubArticle, row.Mark, row.Kitu,
                    row.QuantityBarcode, row.QuantityScan, row.TimeScan, row.Comment, row.IsManualQty);
            // The log page reloads from the DB on the next show.
            IsReloadLog = true;
        }

        public override bool IsMarkAlredyPersist(string mark)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogMARK WHERE JobID = ? AND Mark = ?", ProcData.JobID, mark) > 0;
        }

        public List<MARKLogRow> GetLogRows()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<MARKLogRow> rows = conn.Query<MARKLogRow>(LogSql + "ORDER BY L.TimeScan DESC", ProcData.JobID);
                // Newest rows come first but are numbered from the oldest. With 3 rows the numbers
                // are 3, 2, 1.
                for (int i = 0; i < rows.Count; i++)
                    rows[i].NumRow = rows.Count - i;
                return rows;
            }
        }

        public int GetCountLogRow()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogMARK WHERE JobID = ?", ProcData.JobID);
        }

        public void DeleteMARKLog()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogMARK WHERE JobID = ?", ProcData.JobID);
        }

        public void DeleteMARKLogRow(string mark)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogMARK WHERE JobID = ? AND Mark = ?", ProcData.JobID, mark);
        }

        /// <summary>
        /// Всего кодов в журнале; qtyMARK - кодов КИЗ товаров, qtyUnk - неизвестного товара, qtyKITUNotKIZ - кодов транспортных упаковок (КИТУ)
        /// </summary>
        public int GetAllLogArticles(out int qtyMARK, out int qtyUnk, out int qtyKITUNotKIZ)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                qtyKITUNotKIZ = conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogMARK WHERE JobID = ? AND IFNULL(Kitu, '') <> ''", ProcData.JobID);
                qtyUnk = conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogMARK WHERE JobID = ? AND IFNULL(Article, '') = ''", ProcData.JobID);
                int all = conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogMARK WHERE JobID = ?", ProcData.JobID);
                // Only rows with a KITU are subtracted. Unknown items still count in qtyMARK.
                // Example: 10 rows, 2 with a KITU, gives qtyMARK 8.
                qtyMARK = all - qtyKITUNotKIZ;
                return all;
            }
        }

        /// <summary>
        /// Количество по документу и число его кодов КИЗ
        /// </summary>
        public void SelectWEData(out decimal qtyDoc, out int qMark)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // IFNULL gives 0 when the job has no document lines.
                qtyDoc = conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(Quantity), 0) FROM STSpecMARK WHERE JobID = ?", ProcData.JobID);
                qMark = conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STDocMarkMARK WHERE JobID = ?", ProcData.JobID);
            }
        }

        public void UpdateComment(string comment)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobMARK SET Comment = ? WHERE JobID = ?", comment, ProcData.JobID);
        }

        /// <summary>
        /// Позиции документа с посчитанным по ним, затем посчитанное сверх документа
        /// </summary>
        public List<Callemex_Spec> GetSpec()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // QuantityProc is one per logged code of the article, whatever QuantityBarcode is.
                List<Callemex_Spec> spec = conn.Query<Callemex_Spec>("SELECT S.SpecItem, S.Article, S.SubArticle, IFNULL(C.ShortName, S.Article) AS ShortName, S.Quantity, " +
                    "(SELECT COUNT(*) FROM STLogMARK L WHERE L.JobID = S.JobID AND L.Article = S.Article) AS QuantityProc " +
                    "FROM STSpecMARK S LEFT OUTER JOIN STCard C ON C.Article = S.Article WHERE S.JobID = ? ORDER BY S.SpecItem", ProcData.JobID);
                int num = spec.Count;
                // Rows outside the document are grouped by article and barcode. Unknown goods stay
                // separate per barcode.
                spec.AddRange(conn.Query<Callemex_Spec>("SELECT IFNULL(L.Article, '') AS Article, IFNULL(C.ShortName, 'Неизвестный товар ' || L.Barcode) AS ShortName, " +
                    "COUNT(*) AS QuantityProc FROM STLogMARK L LEFT OUTER JOIN STCard C ON C.Article = L.Article WHERE L.JobID = ? " +
                    "AND IFNULL(L.Article, '') NOT IN (SELECT Article FROM STSpecMARK WHERE JobID = L.JobID) GROUP BY IFNULL(L.Article, ''), L.Barcode", ProcData.JobID));
                // Rows outside the document are numbered after its lines. With 4 lines, 2 extra
                // rows get 5 and 6.
                for (int i = num; i < spec.Count; i++)
                    spec[i].SpecItem = i + 1;
                return spec;
            }
        }

        public DateTime CloseProc()
        {
            // The same time is written to the DB and returned.
            DateTime endTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobMARK SET EndTime = ?, IsEnded = 1 WHERE JobID = ?", endTime, ProcData.JobID);
            ProcData.IsEnded = true;
            return endTime;
        }
    }
}
