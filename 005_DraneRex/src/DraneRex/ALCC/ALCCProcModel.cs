using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.ALCC
{
    /// <summary>
    /// Журнал марок подсчёта алкоголя в локальной БД: товар (EAN) и марка; по ТТН марка находит свой алкокод
    /// </summary>
    public class ALCCProcModel : PROCProcModel
    {
        /// <summary>
        /// IsPersist 1 marks rows read from the log. The LEFT JOIN keeps rows whose article has no
        /// card, with ShortName ''.
        /// </summary>
        private const string LogSql = "SELECT L.*, IFNULL(C.ShortName, '') AS ShortName, 1 AS IsPersist FROM STLogALCC L " +
            "LEFT OUTER JOIN STCard C ON C.Article = L.Article WHERE L.JobID = ? ";

        public ALCCModel ALCCModel { get; }
        public Callemex_ALCCJob ProcData => ALCCModel.ProcData;
        public ALCCProcPageLog LogPage => (ALCCProcPageLog)LogPageDlg;
        public ALCCLogRow Current => (ALCCLogRow)_bcData.CurData;

        public ALCCProcModel(ALCCModel model, ContentPage logPage) : base(model, logPage)
        {
            ALCCModel = model;
            _bcData = new PROCBCData(this) { CurData = new ALCCLogRow(), PrevData = new ALCCLogRow() };
        }

        /// <summary>
        /// EAN выбирает товар; марка добавляется в журнал с ним, а по ТТН с однозначными алкокодами - и без него.
        /// Обработчик получает сообщение для пользователя (пусто - нечего сообщать)
        /// </summary>
        public void OnScan(string bCode, EventHandler<string> onDone)
        {
            // false means the base check rejected the scan. onDone gets null.
            if (!_bcData.OnScanMarked(bCode, out _, out bool isAlco, null))
            {
                onDone(this, null);
                return;
            }
            // A non-alcohol code is taken as an EAN and waits for its mark. An unknown EAN still
            // fills Current, so the next mark is logged with an empty article.
            if (!isAlco)
            {
                Current.Empty();
                CallemexBarCodeData data = MainModel.GetBCDataDB(MainModel.GetArticleByBarcodeDB(bCode, out _));
                Current.Barcode = bCode;
                Current.Article = data?.Article ?? string.Empty;
                Current.ShortName = data?.ShortName ?? string.Empty;
                Current.AlcCode = GetAlcCodeDB(Current.Article);
                IsFillScanPage = true;
                onDone(this, string.IsNullOrEmpty(Current.Article) ? "Неизвестный штрихкод " + bCode : null);
                return;
            }
            string ttnAlcCode = GetTTNAlcCodeDB(bCode);
            // In a TTN count only marks of this TTN are accepted.
            if (ProcData.IsByTTN && ttnAlcCode == null)
            {
                onDone(this, $"Марка {bCode} отсутствует в ТТН {ProcData.TTNHeader?.WbRegID}");
                return;
            }
            if (!IsFillScanPage)
            {
                // Without a preceding EAN, the article is derived from the mark's TTN alc code.
                // This happens only when every TTN alc code maps to exactly one article.
                string article = ttnAlcCode == null || !ProcData.IsTTNUniqueArtAlccode ? null : GetArticleByAlcCodeDB(ttnAlcCode);
                if (article == null)
                {
                    onDone(this, "Сначала отсканируйте (введите) EAN код товара, затем код алкогольной марки");
                    return;
                }
                CallemexBarCodeData data = MainModel.GetBCDataDB(article);
                Current.Empty();
                Current.Barcode = data?.Barcode ?? article;
                Current.Article = article;
                Current.ShortName = data?.ShortName ?? string.Empty;
            }
            // The TTN alc code overrides the one looked up from the EAN's article.
            Current.AlcCode = ttnAlcCode ?? Current.AlcCode;
            Current.CodePDF417 = bCode;
            AddLogRow(Current);
            // Each EAN serves one mark. The next mark needs a new EAN unless the article can be
            // derived.
            IsFillScanPage = false;
            onDone(this, null);
        }

        private string GetAlcCodeDB(string article)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<string>("SELECT IFNULL(MIN(AlcCode), '') FROM STAlcCode WHERE Article = ?", article);
        }

        private string GetArticleByAlcCodeDB(string alcCode)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<string>("SELECT MIN(Article) FROM STAlcCode WHERE AlcCode = ?", alcCode);
        }

        /// <summary>
        /// Алкокод позиции ТТН задания, в которой пришла марка; null - марки нет в ТТН (или задание не по ТТН)
        /// </summary>
        private string GetTTNAlcCodeDB(string mark)
        {
            if (!ProcData.IsByTTN) return null;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<string>("SELECT S.ProductAlcCode FROM STSpecF2ALCC F JOIN STSpecALCC S ON S.GLID = F.GLID AND S.BornIn = F.BornIn AND S.Identity = F.Identity " +
                    "WHERE F.GLID = ? AND F.BornIn = ? AND F.MarkCode = ?", ProcData.GLIDTTN, ProcData.BornInTTN, mark);
        }

        public void AddLogRow(ALCCLogRow row)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("INSERT INTO STLogALCC (JobID, Barcode, Article, AlcCode, CodePDF417, TimeScan) VALUES (?, ?, ?, ?, ?, ?)",
                    ProcData.JobID, row.Barcode, row.Article, row.AlcCode, row.CodePDF417, DateTime.Now);
            IsReloadLog = true;
        }

        public override bool IsAlcoAlredyPersist(string mark)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogALCC WHERE JobID = ? AND CodePDF417 = ?", ProcData.JobID, mark) > 0;
        }

        /// <summary>
        /// Always false, so no mark is refused on this check.
        /// </summary>
        public override bool IsMarkAlredyPersist(string mark) => false;

        public List<ALCCLogRow> GetLogRows()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<ALCCLogRow> rows = conn.Query<ALCCLogRow>(LogSql + "ORDER BY L.TimeScan DESC", ProcData.JobID);
                // Rows come newest first, while NumRow counts from the oldest: 3 rows get 3, 2, 1.
                for (int i = 0; i < rows.Count; i++)
                    rows[i].NumRow = rows.Count - i;
                return rows;
            }
        }

        public int GetCountLogRow()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogALCC WHERE JobID = ?", ProcData.JobID);
        }

        public void DeleteALCCLog()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogALCC WHERE JobID = ?", ProcData.JobID);
        }

        public void DeleteALCCLogRow(string mark)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("DELETE FROM STLogALCC WHERE JobID = ? AND CodePDF417 = ?", ProcData.JobID, mark);
        }

        /// <summary>
        /// Всего марок в журнале; qtyAlc - из них с алкокодом, qtyUnk - неизвестного товара
        /// </summary>
        public int GetAllLogArticles(out int qtyAlc, out int qtyUnk)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                qtyAlc = conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogALCC WHERE JobID = ? AND IFNULL(AlcCode, '') <> ''", ProcData.JobID);
                qtyUnk = conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogALCC WHERE JobID = ? AND IFNULL(Article, '') = ''", ProcData.JobID);
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogALCC WHERE JobID = ?", ProcData.JobID);
            }
        }

        /// <summary>
        /// Итог по алкокодам: сколько марок посчитано (из них из ТТН - поштучно) против количества и марок ТТН
        /// </summary>
        public List<ALCCSpecRow> GetSpec()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Groups by alc code, with '' collecting rows that have none. UnitCount counts
                // logged marks found in the TTN. It is 0 for jobs not by TTN, where GLID is 0 and
                // BornIn is null.
                var rows = conn.Query<ALCCSpecRow>("SELECT IFNULL(L.AlcCode, '') AS AlcCode, COUNT(*) AS AlcCount, " +
                    "SUM(CASE WHEN F.MarkCode IS NULL THEN 0 ELSE 1 END) AS UnitCount, MIN(IFNULL(C.ShortName, L.Barcode)) AS AlcName " +
                    "FROM STLogALCC L LEFT OUTER JOIN STCard C ON C.Article = L.Article " +
                    "LEFT OUTER JOIN STSpecF2ALCC F ON F.GLID = ? AND F.BornIn = ? AND F.MarkCode = L.CodePDF417 " +
                    "WHERE L.JobID = ? GROUP BY IFNULL(L.AlcCode, '')", ProcData.GLIDTTN, ProcData.BornInTTN, ProcData.JobID);
                // TTN alc codes not yet scanned get a row with zero counts, named by the card of
                // their article or by the code itself.
                foreach (Callemex_SpecTTN spec in ProcData.TTNSpec ?? new List<Callemex_SpecTTN>())
                {
                    ALCCSpecRow row = rows.FirstOrDefault(r => r.AlcCode == spec.AlcCode);
                    if (row == null)
                    {
                        row = new ALCCSpecRow { AlcCode = spec.AlcCode, AlcName = GetArticleByAlcCodeDB(spec.AlcCode) is string art ? MainModel.GetBCDataDB(art)?.ShortName ?? spec.AlcCode : spec.AlcCode };
                        rows.Add(row);
                    }
                    // Positions sharing an alc code add up into one row.
                    row.CountTTN += Convert.ToInt32(spec.Quantity);
                    row.CountTTNPDF += spec.Marks.Count;
                }
                foreach (ALCCSpecRow row in rows)
                    row.IsByTTN = ProcData.IsByTTN;
                return rows;
            }
        }

        /// <summary>
        /// Позиции заказа поставщика с посчитанным по ним
        /// </summary>
        public List<ALCCORRow> GetORSpec()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<ALCCORRow> rows = conn.Query<ALCCORRow>("SELECT O.Article, IFNULL(C.ShortName, '') AS ShortName, O.Quantity, O.QuantityReceived, O.QuantityDeviation, " +
                    "(SELECT COUNT(*) FROM STLogALCC L WHERE L.JobID = O.JobID AND L.Article = O.Article) AS QuantityScan " +
                    "FROM STOrderALCC O LEFT OUTER JOIN STCard C ON C.Article = O.Article WHERE O.JobID = ? ORDER BY O.Article", ProcData.JobID);
                // DisplayItem numbers the rows from 1 in article order.
                for (int i = 0; i < rows.Count; i++)
                    rows[i].DisplayItem = i + 1;
                return rows;
            }
        }

        public DateTime CloseProc()
        {
            // Drops a pending EAN, so no mark can attach to it after the job ends.
            IsFillScanPage = false;
            DateTime endTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobALCC SET EndTime = ?, IsEnded = 1 WHERE JobID = ?", endTime, ProcData.JobID);
            ProcData.IsEnded = true;
            return endTime;
        }
    }
}
