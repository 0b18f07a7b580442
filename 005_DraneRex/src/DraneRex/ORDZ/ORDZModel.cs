using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.ORDZ
{
    /// <summary>
    /// Заказ поставщику: товары загружаются с сервера по выбранной базе (в том числе по соглашениям о поставках),
    /// количества заказа пишутся в STLogORDZ
    /// </summary>
    public class ORDZModel : PROCModel
    {
        private ORDZContinueDlg _continueDlg;

        /// <summary>
        /// Business object name used for every server call of this process.
        /// </summary>
        public override string BO => "OrderBO";
        public override string SHORT_PROCNAME => "ORDZ";
        public override string PROCNAME => "Заказ";

        public Callemex_ORDZJob ProcData { get; set; }

        public ORDZModel(MainModel model, ContentPage parent) : base(model, parent) { }

        /// <summary>
        /// Задание в локальной БД продолжается, иначе создаётся новое
        /// </summary>
        public void Start()
        {
            ProcStarted = true;
            // Only the first job by JobID is taken, and it is continued even if already finished
            // or sent.
            ProcData = GetJobsDB().Cast<Callemex_ORDZJob>().FirstOrDefault();
            if (ProcData != null)
                ContinueORDZ();
            else
                new ORDZModelCreate(this).CreateORDZ();
        }

        public override List<Callemex_Job> GetJobsDB()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_ORDZJob>("SELECT *, EndTime IS NOT NULL AS IsEnded, SendTime IS NOT NULL AS IsSended FROM STJobORDZ ORDER BY JobID")
                    .ToList<Callemex_Job>();
        }

        public void ContinueORDZ()
        {
            // Stops a second dialog from being pushed while one is open.
            if (_continueDlg != null) return;
            // The flag is true when StartProcDB has not yet run for this job.
            _continueDlg = new ORDZContinueDlg(this, ProcData.StartTime == DateTime.MinValue, (sndr, code) =>
            {
                CloseContinueDlg();
                // Any other code only closes the dialog; CloseContinueDlg cleared ProcStarted, so
                // it is set again before a new job is created.
                if (code == ORDZContinueDlg.JOB_CHANGE)
                {
                    ProcStarted = true;
                    new ORDZModelCreate(this).CreateORDZ();
                }
            });
            ParentDlg.Navigation.PushModalAsync(_continueDlg);
        }

        public void CloseContinueDlg()
        {
            if (_continueDlg == null) return;
            ParentDlg.Navigation.PopModalAsync();
            _continueDlg = null;
            ProcStarted = false;
        }

        public DateTime StartProcDB()
        {
            DateTime time = DateTime.Now;
            // The database is written first, then the in-memory job, so both hold the same time.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobORDZ SET StartTime = ? WHERE GUID = ?", time, ProcData.GUID);
            ProcData.StartTime = time;
            return time;
        }

        public void SaveCommentaryDB()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobORDZ SET Commentary = ? WHERE GUID = ?", ProcData.Commentary, ProcData.GUID);
        }

        /// <summary>
        /// Удаление задания заказа со всеми загруженными для него данными
        /// </summary>
        public void DeleteOldORDZData()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // All tables are cleared in one transaction that is committed only after the last
                // delete.
                conn.BeginTransaction();
                conn.Execute("DELETE FROM STJobORDZ");
                DeleteLog(conn);
                conn.Execute("DELETE FROM STSupplyDateORDZ");
                conn.Execute("DELETE FROM STDocCQORDZ");
                conn.Execute("DELETE FROM STGoodsORDZ");
                // Base data goes too, so the next order loads its goods from scratch.
                MainModel.DeleteBaseBD(conn);
                conn.Commit();
            }
        }

        protected override void DeleteLog(SQLiteConn conn)
        {
            conn.Execute("DELETE FROM STLogORDZ");
            // Resetting sqlite_sequence restarts the AUTOINCREMENT ID at 1; GetResultLog orders by
            // ID, so it stays the entry order.
            conn.Execute("DELETE FROM sqlite_sequence WHERE name='STLogORDZ'");
        }

        /// <summary>
        /// Выбранные соглашения о поставках
        /// </summary>
        public void InsertDocs(IEnumerable<CallemexDocCQ> docs)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                // The whole selection is replaced; null docs leaves the table empty.
                conn.Execute("DELETE FROM STDocCQORDZ");
                foreach (CallemexDocCQ doc in docs ?? Enumerable.Empty<CallemexDocCQ>())
                    conn.Execute("INSERT INTO STDocCQORDZ (ID, CreatedAt, ClientID, ClientName) VALUES (?, ?, ?, ?)", doc.ID, doc.CreatedAt, doc.ClientID, doc.ClientName);
                conn.Commit();
            }
        }

        public List<CallemexDocCQ> GetDocsDB()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<CallemexDocCQ>("SELECT * FROM STDocCQORDZ ORDER BY ID");
        }

        /// <summary>
        /// Нумерация загруженных товаров (по названию) для списка товаров с нуля
        /// </summary>
        public void FillSpecORDZRowNumsDB()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                conn.BeginTransaction();
                conn.Execute("DELETE FROM STGoodsORDZ");
                // RowNum is 0-based and gap-free in ShortName, Article order, so COUNT(*) is one
                // past the last row number.
                List<string> articles = conn.QueryScalars<string>("SELECT Article FROM STCard ORDER BY ShortName, Article");
                for (int i = 0; i < articles.Count; i++)
                    conn.Execute("INSERT INTO STGoodsORDZ (RowNum, Article) VALUES (?, ?)", i, articles[i]);
                conn.Commit();
            }
        }

        public int GetMaxGoodsListORDZRow()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STGoodsORDZ");
        }

        /// <summary>
        /// LEFT JOIN shows goods not yet ordered with quantity 0. The trailing space lets WHERE or
        /// ORDER BY be appended.
        /// </summary>
        private const string GoodsSql = "SELECT G.RowNum AS NumRow, C.Article, C.ShortName, C.Price, IFNULL(L.Quantity, 0) AS Quantity " +
            "FROM STGoodsORDZ G JOIN STCard C ON C.Article = G.Article LEFT JOIN STLogORDZ L ON L.Article = G.Article ";

        /// <summary>
        /// Окно списка товаров из count строк вокруг строки centerRow
        /// </summary>
        public List<ORDZGoodRow> SelectGoodsORDZRows(int centerRow, int count, int maxRow)
        {
            // Clamped so the window neither starts below 0 nor runs past the end. Example:
            // centerRow 100, count 50, maxRow 120 gives min(75, 70) = 70, rows 70 to 119.
            int start = Math.Max(0, Math.Min(centerRow - count / 2, maxRow - count));
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<ORDZGoodRow>(GoodsSql + "WHERE G.RowNum >= ? ORDER BY G.RowNum LIMIT ?", start, count);
        }

        public List<ORDZGoodRow> GetSpec()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<ORDZGoodRow>(GoodsSql.Replace("LEFT JOIN", "JOIN") + "ORDER BY G.RowNum");
        }

        /// <summary>
        /// Номер строки списка товаров после startRow, в которой найден текст (с переходом в начало); -1, если нет.
        /// isFull: текст - штрихкод или артикул целиком, иначе часть артикула или названия
        /// </summary>
        public int FindInGoodsList(string findStr, int startRow, bool isFull)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return FindRow(conn.Query<ORDZGoodRow>(GoodsSql + "ORDER BY G.RowNum"), findStr, startRow, isFull);
        }

        /// <summary>
        /// Индекс строки спецификации (GetSpec) после startRow, в которой найден текст; -1, если нет
        /// </summary>
        public int FindInSpec(string findStr, int startRow, bool isFull)
        {
            return FindRow(GetSpec(), findStr, startRow, isFull);
        }

        private int FindRow(List<ORDZGoodRow> rows, string findStr, int startRow, bool isFull)
        {
            string text = SafeString.AvoidNull(findStr).Trim();
            // A barcode is resolved once; a row matches by that article, else by whole article or
            // partial text.
            string article = MainModel.GetArticleByBarcodeBD(text);
            for (int n = 1; n <= rows.Count; n++)
            {
                // The search wraps and checks startRow last. Example: 10 rows, startRow 8 checks
                // 9, 0, 1, ... 8. A negative startRow starts at row 0; an empty list returns -1
                // without reaching the modulo.
                int i = ((startRow < 0 ? -1 : startRow) + n) % rows.Count;
                ORDZGoodRow row = rows[i];
                if (row.Article == article || (isFull ? row.Article == text : row.FindRow(text)))
                    return i;
            }
            return -1;
        }

        public override DateTime SendProcDB(int jobID)
        {
            DateTime time = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobORDZ SET SendTime = ? WHERE JobID = ?", time, jobID);
            return time;
        }

        public override void DeleteProcDB(int jobID)
        {
            // jobID is not used; all order data is deleted.
            DeleteOldORDZData();
        }

        public CallemexLogORDZ[] GetResultLog()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<ORDZGoodRow>("SELECT Article, Quantity FROM STLogORDZ ORDER BY ID")
                    .Select(x => new CallemexLogORDZ(x.Article, x.Quantity)).ToArray();
        }

        /// <summary>
        /// Передача заказа на сервер: процесс создаётся, если по заданию (GUID) его ещё нет
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            var data = (Callemex_ORDZJob)job;
            MainModel.LastException = null;
            ModalWorker.Run<Callemex_ORDZJob, object[]>("Создание процесса заказа", data, (sndr, ev) =>
            {
                // A process already created for this GUID is not created again, so a resend after
                // a lost reply does not duplicate it.
                object[] num = TerminalNetConnector.ExecuteBO(BO, "GetProcessORDZNum", new[] { typeof(string) }, data.GUID);
                if (string.IsNullOrEmpty((string)num[0]))
                {
                    var result = new CallemexResultORDZ(data.LocID, data.GUID, data.StartTime, data.EndTime, data.User, data.Commentary,
                        GetDocsDB().Select(d => d.ID).ToArray(), GetResultLog());
                    num = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessORDZ", new[] { typeof(string) }, result);
                }
                ev.Result = num;
            }, (sndr, ev) =>
            {
                // On cancel the job is not marked sent, so callers see IsSended still false.
                if (ev.Cancelled)
                {
                    onDone(this, EventArgs.Empty);
                    return;
                }
                if (ev.Error != null)
                {
                    MainModel.LastException = ev.Error;
                    ErrorHandler.Report(ev.Error, (sndr1, ev1) => onDone(this, EventArgs.Empty));
                    return;
                }
                // The job is marked sent, in memory and in the database, only after the server
                // call succeeded.
                data.SendTime = SendProcDB(data.JobID);
                data.IsSended = true;
                if (withDel)
                    DeleteProcDB(data.JobID);
                onDone(this, EventArgs.Empty);
            });
        }
    }
}
