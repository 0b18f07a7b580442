using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.ORCV
{
    /// <summary>
    /// Приём товаров по заказу поставщику
    /// </summary>
    public class ORCVModel : PROCModel
    {
        private ORCVContinueDlg _continueDlg;
        private ORCVNewDlg _newDlg;

        public override string BO => "OrderReceiveBO";
        public override string SHORT_PROCNAME => "ORCV";
        public override string PROCNAME => "Приём товаров по заказу";
        public override bool IsCanChangeQuantity => MainModel.IsRight(CallemexRights.ORCV_ManualQty, "ORCV_ManualQty");

        public Callemex_ORCVJob ProcData { get; set; }

        public ORCVModel(MainModel model, ContentPage parent) : base(model, parent) { }

        /// <summary>
        /// Не отправленное задание продолжается, иначе выбирается новый заказ
        /// </summary>
        public void Start()
        {
            ProcStarted = true;
            // This takes the first unsent job in JobID order; there is at most one to continue.
            ProcData = (Callemex_ORCVJob)GetJobsDB().FirstOrDefault(x => !x.IsSended);
            if (ProcData != null)
                ContinueORCV();
            else
                NewJob();
        }

        private void NewJob()
        {
            // This guard stops a second dialog from opening on repeated calls.
            if (_newDlg != null) return;
            _newDlg = new ORCVNewDlg(this, (sndr, doc) =>
            {
                ParentDlg.Navigation.PopModalAsync();
                _newDlg = null;
                if (doc == null)
                    ProcStarted = false;
                else
                    LoadDocSRV(doc.DocID, null);
            });
            ParentDlg.Navigation.PushModalAsync(_newDlg);
        }

        /// <summary>
        /// Заказы поставщикам на приём в место хранения пользователя
        /// </summary>
        public void GetDocsSRV(string docID, EventHandler<Callemex_ORCVJob[]> onDone)
        {
            ModalWorker.Run<string, object[]>("Получение заказов", docID,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(BO, "GetDocsORCV", new[] { typeof(Callemex_ORCVJob[]) }, ev.Argument, MainModel.UserData.LocationId),
                (sndr, ev) =>
                {
                    if (ev.Error != null)
                        ErrorHandler.Report(ev.Error);
                    // Null means an error or a cancel, while an empty array means no orders. A
                    // null server result becomes an empty array.
                    onDone(this, ev.Error == null && !ev.Cancelled ? (Callemex_ORCVJob[])ev.Result[0] ?? new Callemex_ORCVJob[0] : null);
                });
        }

        /// <summary>
        /// Загрузка заказа (товары, упаковки КИТУ, причины несоответствия) и выкладки; docsSupply - документы поставки, по которым идёт приём
        /// </summary>
        public void LoadDocSRV(string docID, List<Callemex_MARK> docsSupply)
        {
            ModalWorker.RunProgress<string, object[]>("Загрузка заказа " + docID, docID, (sndr, ev) =>
            {
                object[] doc = TerminalNetConnector.ExecuteBO(BO, "GetDocORCV", new[] { typeof(Callemex_ORCVJob), typeof(CallemexBarCodeDataORCV[]),
                    typeof(Callemex_MismReason[]), typeof(CallemexLogORCV[]) }, ev.Argument);
                // Layouts are loaded only when the order exists.
                if (doc[0] != null)
                    MainModel.GetLayoutsSRV(BO, ev, new ModalWorkerProgress("Загрузка заказа " + docID), MainModel.UserData.LocationId);
                ev.Result = doc;
            },
            (sndr, ev) =>
            {
                if (ev.Cancelled)
                {
                    ProcStarted = false;
                    return;
                }
                // A server error is reported first; otherwise a missing order is reported as not
                // found.
                if (ev.Error != null || ev.Result[0] == null)
                {
                    ErrorHandler.Report(ev.Error ?? new BaseException($"Заказ {docID} не найден"));
                    ProcStarted = false;
                    return;
                }
                var job = (Callemex_ORCVJob)ev.Result[0];
                // This is set before CreateJobDB because the supply document fields are derived
                // from it.
                job.DocsSupply = docsSupply;
                CreateJobDB(job, (CallemexBarCodeDataORCV[])ev.Result[1] ?? new CallemexBarCodeDataORCV[0],
                    (Callemex_MismReason[])ev.Result[2] ?? new Callemex_MismReason[0], (CallemexLogORCV[])ev.Result[3] ?? new CallemexLogORCV[0]);
                ContinueORCV();
            });
        }

        private void CreateJobDB(Callemex_ORCVJob job, CallemexBarCodeDataORCV[] spec, Callemex_MismReason[] reasons, CallemexLogORCV[] packages)
        {
            job.LocID = MainModel.UserData.LocationId;
            job.LocName = MainModel.UserData.LocName;
            job.DataBase = MainModel.UserData.Database;
            job.User = MainModel.UserData.Login;
            job.StartTime = DateTime.Now;
            job.GUID = Guid.NewGuid().ToString();
            if (job.DocsSupply != null && job.DocsSupply.Count > 0)
            {
                // Supply documents are joined into one string, for example "A, B". The type is
                // taken from the first document, and empty supplier IDs are skipped.
                job.DocWEUIID = string.Join(", ", job.DocsSupply.Select(x => x.ID));
                job.DocWEUIType = job.DocsSupply[0].DocType;
                job.DocSupplID = string.Join(", ", job.DocsSupply.Select(x => x.DocSupplID).Where(x => !string.IsNullOrEmpty(x)));
            }
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The job and all its rows are written in one transaction; a failure leaves no
                // partial job.
                conn.BeginTransaction();
                conn.Execute("INSERT INTO STJobORCV (GUID, DocID, DocState, CreatedAt, ClientID, ClientName, SupplyDate, CountOR, DocWEUIID, DocWEUIType, DocSupplID, " +
                    "IsNotCheckORQty, IsCheckKIZWEUI, IsCheckKIZOnlyUI, IsFixCauseDivergence, IsConfidentReceive, LocID, LocName, DataBase, User, StartTime) " +
                    "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    job.GUID, job.DocID, job.DocState, job.CreatedAt, job.ClientID, job.ClientName, job.SupplyDate, job.CountOR, job.DocWEUIID, job.DocWEUIType, job.DocSupplID,
                    job.IsNotCheckORQty, job.IsCheckKIZWEUI, job.IsCheckKIZOnlyUI, job.IsFixCauseDivergence, job.IsConfidentReceive, job.LocID, job.LocName, job.DataBase, job.User, job.StartTime);
                // last_insert_rowid is read on the same connection right after the insert. The new
                // JobID it returns keys every child row below.
                job.JobID = conn.ExecuteScalar<int>("SELECT last_insert_rowid()");
                foreach (CallemexBarCodeDataORCV s in spec)
                {
                    conn.Execute("INSERT INTO STSpecORCV (JobID, BarCode, Article, SubArticle, Quantity, ShortName, QuantityOR, QuantityDeviation, QuantityReceived, MaxPrice, WithDue, " +
                        "Price, QuantityWE, MasurementId, DataType, IsMarked, IsNonMarkRemain, IsOSU) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                        job.JobID, s.BarCode, s.Article, s.SubArticle, s.Quantity, s.ShortName, s.QuantityOR, s.QuantityDeviation, s.QuantityReceived, s.MaxPrice, s.WithDue,
                        s.Price, s.QuantityWE, s.MasurementId, s.DataType, s.IsMarked, s.IsNonMarkRemain, s.IsOSU);
                    conn.Execute("INSERT OR REPLACE INTO STCard (Article, SubArticle, ShortName, Price, MeasurementId, IsWeight, IsMarked, CardType) VALUES (?, ?, ?, ?, ?, ?, ?, ?)",
                        s.Article, s.SubArticle, s.ShortName, s.Price, s.MasurementId, false, s.IsMarked, s.DataType);
                    // Delete then insert keeps one store-unit row per barcode, and the latest
                    // order's pack size wins.
                    conn.Execute("DELETE FROM STStoreUnits WHERE Barcode = ?", s.BarCode);
                    conn.Execute("INSERT INTO STStoreUnits (Article, SubArticle, Barcode, Quantity) VALUES (?, ?, ?, ?)", s.Article, s.SubArticle, s.BarCode, s.Quantity);
                }
                // Mismatch reasons are cleared for all jobs, not just this one; the reasons of the
                // latest loaded order replace them.
                conn.Execute("DELETE FROM STMismReason");
                foreach (Callemex_MismReason r in reasons)
                    conn.Execute("INSERT INTO STMismReason (Id, Reason) VALUES (?, ?)", r.Id, r.Reason);
                foreach (CallemexLogORCV p in packages)
                    conn.Execute("INSERT INTO STKituORCV (JobID, Kitu, Article, Quantity) VALUES (?, ?, ?, ?)", job.JobID, p.Kitu, p.Article, p.QuantityScan);
                conn.Commit();
            }
            ProcData = job;
        }

        public override List<Callemex_Job> GetJobsDB()
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_ORCVJob>("SELECT * FROM STJobORCV ORDER BY JobID").ToList<Callemex_Job>();
        }

        private void ContinueORCV()
        {
            if (_continueDlg != null) return;
            _continueDlg = new ORCVContinueDlg(this);
            ParentDlg.Navigation.PushModalAsync(_continueDlg);
        }

        public void CloseContinueJobDlg(bool isDeleted)
        {
            // This does nothing when no continue dialog is open.
            if (_continueDlg == null) return;
            ParentDlg.Navigation.PopModalAsync();
            _continueDlg = null;
            ProcStarted = false;
        }

        public override DateTime SendProcDB(int jobID)
        {
            DateTime sendTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobORCV SET SendTime = ?, IsSended = 1 WHERE JobID = ?", sendTime, jobID);
            return sendTime;
        }

        public override void DeleteProcDB(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The GUID is read before the job row is deleted, because the scan documents and
                // attachments are found by it.
                string guid = conn.ExecuteScalar<string>("SELECT GUID FROM STJobORCV WHERE JobID = ?", jobID);
                conn.BeginTransaction();
                foreach (Callemex_DocPK pk in MainModel.GetProcPK(guid, SHORT_PROCNAME))
                    MainModel.DeletePKDB(conn, pk.ID);
                conn.Execute("DELETE FROM STLogORCV WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STKituORCV WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STSpecORCV WHERE JobID = ?", jobID);
                conn.Execute("DELETE FROM STJobORCV WHERE JobID = ?", jobID);
                conn.Commit();
                // Attachments are removed only after the commit.
                MainModel.InsertionDocsDelete(MainModel.GetInsDocComment(SHORT_PROCNAME, guid));
            }
        }

        public void DeleteProc(string guid)
        {
            Callemex_Job job = GetJobsDB().Find(x => x.GUID == guid);
            if (job != null)
                DeleteProcDB(job.JobID);
        }

        public CallemexLogORCV[] GetResultLog(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<ORCVLogRow>("SELECT * FROM STLogORCV WHERE JobID = ? ORDER BY TimeScan", jobID)
                    .Select(x => new CallemexLogORCV
                    {
                        Barcode = x.Barcode, Article = x.Article, SubArticle = x.SubArticle, QuantityBarcode = x.QuantityBarcode, QuantityScan = x.QuantityReading,
                        DateScan = x.TimeScan, DateFitness = x.TimeFitness, DocPK = x.DocPK, PosPK = x.IdPK, MarkCode = x.Mark, Kitu = x.KITU, IdMismReason = x.IdMismReason
                    }).ToArray();
        }

        /// <summary>
        /// Передача приёма на сервер: процесс создаётся, если по заданию (GUID) его ещё нет; затем передаются вложения
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            var data = (Callemex_ORCVJob)job;
            MainModel.LastException = null;
            ModalWorker.Run<Callemex_ORCVJob, object[]>("Создание процесса приёма товаров", data, (sndr, ev) =>
            {
                // A process is created only when the server has none for this GUID, so a repeated
                // send after a failure reuses the existing process number.
                object[] num = TerminalNetConnector.ExecuteBO(BO, "GetProcessORCVNum", new[] { typeof(string) }, data.GUID);
                if (string.IsNullOrEmpty((string)num[0]))
                {
                    var result = new CallemexResultORCV
                    {
                        LocID = data.LocID, Guid = data.GUID, StartTime = data.StartTime, EndTime = data.EndTime, UserLogin = data.User,
                        DocID = data.DocID, DocWEUIID = data.DocWEUIID, Specification = GetResultLog(data.JobID)
                    };
                    num = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessORCV", new[] { typeof(string) }, result);
                }
                ev.Result = num;
            }, (sndr, ev) =>
            {
                if (ev.Error != null)
                {
                    MainModel.LastException = ev.Error;
                    ErrorHandler.Report(ev.Error, (sndr1, ev1) => onDone(this, EventArgs.Empty));
                    return;
                }
                // ProcessID is saved before the job is marked sent, so a sent job in the local
                // database always carries its number.
                data.ProcessID = (string)ev.Result[0];
                using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                    conn.Execute("UPDATE STJobORCV SET ProcessID = ? WHERE JobID = ?", data.ProcessID, data.JobID);
                data.SendTime = SendProcDB(data.JobID);
                data.IsSended = true;
                data.InsertedDocs = GetInsDocs();
                MainModel.SendInsertedDocs(data, data.ProcessID, SHORT_PROCNAME, data.GUID, MainModel, (sndr2, ev2) =>
                {
                    if (withDel)
                        DeleteProcDB(data.JobID);
                    onDone(this, EventArgs.Empty);
                });
                // When every attachment is already marked as sent, the job finishes here as well
                // as in the SendInsertedDocs callback.
                if (data.InsertedDocs.All(x => x.IsChecked))
                {
                    if (withDel)
                        DeleteProcDB(data.JobID);
                    onDone(this, EventArgs.Empty);
                }
            });
        }

        #region КИТУ

        /// <summary>
        /// Код транспортной упаковки (КИТУ): SSCC с идентификатором применения 00
        /// </summary>
        public bool IsKITU(string barcode)
        {
            // The code has 20 digits: application identifier 00 followed by the 18-digit SSCC.
            return barcode != null && barcode.Length == 20 && barcode.StartsWith("00") && barcode.All(char.IsDigit);
        }

        /// <summary>
        /// Упаковка КИТУ уже добавлена в журнал
        /// </summary>
        public bool IsKITUAlredyPersist(string kitu)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<int>("SELECT COUNT(*) FROM STLogORCV WHERE JobID = ? AND Kitu = ?", ProcData.JobID, kitu) > 0;
        }

        /// <summary>
        /// Количество товара в упаковке КИТУ, которое добавляется в журнал
        /// </summary>
        public decimal GetAddedKITUQty(string kitu)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(Quantity), 0) FROM STKituORCV WHERE JobID = ? AND Kitu = ?", ProcData.JobID, kitu);
        }

        /// <summary>
        /// Проверка упаковки КИТУ по заказу: упаковка должна быть в заказе, её товар - один. Если в упаковке больше,
        /// чем осталось принять по заказу, quantity - остаток по заказу (принимается часть упаковки, не больше maxQty)
        /// </summary>
        public bool IsKITUValid(string kitu, out string msg, out decimal quantity, out decimal maxQty, out string article, out string name)
        {
            msg = string.Empty;
            quantity = maxQty = decimal.Zero;
            article = name = string.Empty;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<string> articles = conn.QueryScalars<string>("SELECT DISTINCT Article FROM STKituORCV WHERE JobID = ? AND Kitu = ?", ProcData.JobID, kitu);
                // Zero articles means the package is not in the order, and more than one means its
                // items must be scanned one by one.
                if (articles.Count == 0)
                {
                    msg = $"Код упаковки КИТУ \"{kitu}\" не найден в заказе {ProcData.DocID}";
                    return false;
                }
                if (articles.Count > 1)
                {
                    msg = $"Упаковка КИТУ \"{kitu}\" содержит несколько товаров, считайте КИЗ товаров упаковки";
                    return false;
                }
                article = articles[0];
                name = conn.ExecuteScalar<string>("SELECT IFNULL(MAX(ShortName), '') FROM STCard WHERE Article = ?", article);
                maxQty = GetAddedKITUQty(kitu);
                // Rest is ordered minus received minus logged rows without a mismatch reason; rows
                // with a reason don't count toward the order. For example, ordered 10, received 2
                // and logged 5 give a rest of 3.
                decimal rest = conn.ExecuteScalar<decimal>("SELECT IFNULL(MAX(QuantityOR - QuantityReceived), 0) FROM STSpecORCV WHERE JobID = ? AND Article = ?", ProcData.JobID, article)
                    - conn.ExecuteScalar<decimal>("SELECT IFNULL(SUM(QuantityBarcode * QuantityReading), 0) FROM STLogORCV WHERE JobID = ? AND Article = ? AND IdMismReason IS NULL", ProcData.JobID, article);
                // Quantity stays 0, meaning the whole package, unless the package is larger than
                // the rest. With a rest of 3 and a package of 6, quantity becomes 3 and maxQty 6.
                if (!ProcData.IsNotCheckORQty && rest < maxQty)
                    quantity = Math.Max(decimal.Zero, rest);
                // With IsNotCheckORQty set, the order rest is never checked.
                if (!ProcData.IsNotCheckORQty && rest <= decimal.Zero)
                {
                    msg = $"Товар {article} упаковки КИТУ \"{kitu}\" принят по заказу полностью";
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Товар упаковки КИТУ в журнал: qty - количество (0 - вся упаковка), reason - причина несоответствия (брак)
        /// </summary>
        public bool AddLogKITUDB(string kitu, decimal qty, Callemex_MismReason reason)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                List<CallemexLogORCV> content = conn.Query<CallemexLogORCV>("SELECT Article, Quantity AS QuantityScan FROM STKituORCV WHERE JobID = ? AND Kitu = ?", ProcData.JobID, kitu);
                if (content.Count == 0)
                    return false;
                // All rows of one package share a single scan time.
                DateTime now = DateTime.Now;
                foreach (CallemexLogORCV c in content)
                    conn.Execute("INSERT INTO STLogORCV (JobID, Barcode, Article, SubArticle, QuantityBarcode, QuantityReading, TimeScan, Kitu, IdMismReason) VALUES (?, ?, ?, '', 1, ?, ?, ?, ?)",
                        ProcData.JobID, kitu, c.Article, qty > decimal.Zero ? qty : c.QuantityScan, now, kitu, reason?.Id);
            }
            return true;
        }

        #endregion

        #region Вложения

        private string InsDocComment => MainModel.GetInsDocComment(SHORT_PROCNAME, ProcData.GUID);

        public void AddInsDoc(string path)
        {
            MainModel.InsertionDocNew(path, InsDocComment);
        }

        public void DelInsDoc(string path)
        {
            MainModel.InsertionDocDelete(path, InsDocComment);
        }

        /// <summary>
        /// Вложения задания; отмечены переданные на сервер
        /// </summary>
        public List<ListItem> GetInsDocs()
        {
            return MainModel.InsertionDocGet(InsDocComment, null)
                .Select(x => new ListItem(x.Path, System.IO.Path.GetFileName(x.Path), x.IsSended)).ToList();
        }

        #endregion
    }
}
