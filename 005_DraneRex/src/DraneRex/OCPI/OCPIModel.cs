using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.OCPI
{
    /// <summary>
    /// Комплектация заказа клиента
    /// </summary>
    public class OCPIModel : PROCModel
    {
        private OCPIContinueDlg _continueDlg;
        private OCPINewDlg _newDlg;

        /// <summary>
        /// Business object name used for every server call of this process.
        /// </summary>
        public override string BO => "PickingOCPIBO";
        public override string SHORT_PROCNAME => "OCPI";
        public override string PROCNAME => "Комплектация заказа";

        public Callemex_OCPIJob ProcData { get; set; }

        public OCPIModel(MainModel model, ContentPage parent) : base(model, parent) { }

        /// <summary>
        /// Не завершённая комплектация продолжается, иначе выбирается заказ (или завершённая комплектация)
        /// </summary>
        public void Start()
        {
            // Every path that ends without a dialog open resets this to false.
            ProcStarted = true;
            // GetJobsDB orders by JobID, so the oldest unfinished job is continued first.
            ProcData = GetJobsDB().Cast<Callemex_OCPIJob>().FirstOrDefault(x => !x.IsEnded);
            if (ProcData != null)
                ContinueOCPI();
            else
                NewJob();
        }

        private void NewJob()
        {
            // A second call while the dialog is open does nothing.
            if (_newDlg != null) return;
            _newDlg = new OCPINewDlg(this);
            ParentDlg.Navigation.PushModalAsync(_newDlg);
        }

        /// <summary>
        /// Закрытие выбора заказа: docID - выбранный заказ, guid - выбранная завершённая комплектация, оба пусты - отказ
        /// </summary>
        public void CloseNewDlg(string docID, string guid)
        {
            if (_newDlg == null) return;
            // The selection dialog is popped before the next dialog is pushed on ParentDlg.
            ParentDlg.Navigation.PopModalAsync();
            _newDlg = null;
            // A chosen completed job takes precedence over a docID when both are given.
            if (!string.IsNullOrEmpty(guid))
            {
                // First throws if no local job has this GUID, so guid must name a stored job.
                ProcData = GetJobsDB().Cast<Callemex_OCPIJob>().First(x => x.GUID == guid);
                ContinueOCPI();
            }
            else if (!string.IsNullOrEmpty(docID))
                LoadDocSRV(docID);
            else
                ProcStarted = false;
        }

        /// <summary>
        /// Заказы клиентов на комплектацию с места хранения пользователя
        /// </summary>
        public void GetDocsSRV(string docID, EventHandler<CallemexDocOCPI[]> onDone)
        {
            ModalWorker.Run<string, object[]>("Получение заказов клиентов", docID,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(BO, "GetDocsOCPI", new[] { typeof(CallemexDocOCPI[]) }, ev.Argument, MainModel.UserData.LocationId),
                (sndr, ev) =>
                {
                    if (ev.Error != null)
                        ErrorHandler.Report(ev.Error);
                    // ?? binds tighter than ?:, so a null server result becomes an empty array
                    // only on success. Errors and cancellation give null.
                    onDone(this, ev.Error == null && !ev.Cancelled ? (CallemexDocOCPI[])ev.Result[0] ?? new CallemexDocOCPI[0] : null);
                });
        }

        /// <summary>
        /// Заказ, который уже комплектуется на терминале, продолжается; иначе он загружается с сервера
        /// </summary>
        private void LoadDocSRV(string docID)
        {
            // Any local job for this order is reused, ended ones included, so an order is never
            // stored twice on the terminal.
            ProcData = GetJobsDB().Cast<Callemex_OCPIJob>().FirstOrDefault(x => x.DocID == docID);
            if (ProcData != null)
            {
                ContinueOCPI();
                return;
            }
            ModalWorker.Run<string, object[]>("Загрузка заказа " + docID, docID,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(BO, "GetDocOCPI", new[] { typeof(CallemexDocOCPI), typeof(CallemexBarCodeData[]) }, ev.Argument, MainModel.UserData.LocationId),
                (sndr, ev) =>
                {
                    // A cancel is not reported; only the started flag is reset.
                    if (ev.Cancelled)
                    {
                        ProcStarted = false;
                        return;
                    }
                    // A null order from the server means it was not found.
                    if (ev.Error != null || ev.Result[0] == null)
                    {
                        ErrorHandler.Report(ev.Error ?? new BaseException($"Заказ {docID} не найден"));
                        ProcStarted = false;
                        return;
                    }
                    CreateJobDB((CallemexDocOCPI)ev.Result[0], (CallemexBarCodeData[])ev.Result[1] ?? new CallemexBarCodeData[0]);
                    ContinueOCPI();
                });
        }

        private void CreateJobDB(CallemexDocOCPI doc, CallemexBarCodeData[] cards)
        {
            // NewSupplyDate and NewSupplyTime start as the order's own values.
            var job = new Callemex_OCPIJob
            {
                DocID = doc.Id, ClientName = doc.ClientName, DeliveryAddress = doc.DeliveryAddress, SupplyDate = doc.SupplyDate, SupplyTime = doc.SupplyTime,
                NewSupplyDate = doc.SupplyDate, NewSupplyTime = doc.SupplyTime, Phone = doc.Phone, Email = doc.Email, FullName = doc.FullName,
                DeliveryTimeComment = doc.DeliveryTimeComment, LocID = MainModel.UserData.LocationId, LocName = MainModel.UserData.LocName,
                DataBase = MainModel.UserData.Database, User = MainModel.UserData.Login, StartTime = DateTime.Now, GUID = Guid.NewGuid().ToString()
            };
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // The job row, its specification and the product cards are committed together.
                conn.BeginTransaction();
                conn.Execute("INSERT INTO STJobOCPI (GUID, DocID, ClientName, DeliveryAddress, SupplyDate, SupplyTime, NewSupplyDate, NewSupplyTime, Phone, Email, FullName, DeliveryTimeCommentary, LocID, LocName, DataBase, User, StartTime) " +
                    "VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", job.GUID, job.DocID, job.ClientName, job.DeliveryAddress, job.SupplyDate, job.SupplyTime,
                    job.NewSupplyDate, job.NewSupplyTime, job.Phone, job.Email, job.FullName, job.DeliveryTimeComment, job.LocID, job.LocName, job.DataBase, job.User, job.StartTime);
                // Read right after the job insert, before the spec inserts change
                // last_insert_rowid.
                job.JobID = conn.ExecuteScalar<int>("SELECT last_insert_rowid()");
                // Spec rows are keyed by the order ID, not JobID. Each line starts available with
                // a real quantity of 0.
                foreach (CallemexSpecOCPI s in doc.Specification ?? new CallemexSpecOCPI[0])
                    conn.Execute("INSERT INTO STSpecOCPI (ID, SpecItem, DisplayItem, Article, Quantity, Price, IsAvaliable, RealQuantity) VALUES (?, ?, ?, ?, ?, ?, 1, 0)",
                        doc.Id, s.SpecItem, s.DisplayItem, s.Article, s.Quantity, s.Price);
                foreach (CallemexBarCodeData c in cards)
                {
                    // Cards are shared across jobs and replaced with the newest server data. The
                    // server's Remain is stored as RemainStart.
                    conn.Execute("INSERT OR REPLACE INTO STCard (Article, SubArticle, ShortName, Price, MeasurementId, IsWeight, IsMarked, CardType, RemainStart, IsAlcohol) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                        c.Article, c.SubArticle, c.ShortName, c.Price, c.MeasurementId, c.IsWeight, c.IsMarked, c.CardType, c.Remain, c.IsAlcohol);
                    // Removing the barcode first leaves it bound to exactly one article.
                    conn.Execute("DELETE FROM STStoreUnits WHERE Barcode = ?", c.Barcode);
                    conn.Execute("INSERT INTO STStoreUnits (Article, SubArticle, Barcode, Quantity) VALUES (?, ?, ?, ?)", c.Article, c.SubArticle, c.Barcode, c.QuantityBarcode);
                }
                conn.Commit();
            }
            ProcData = job;
        }

        /// <summary>
        /// Комплектация завершена, когда записано время окончания (OCPIProcModel.CloseProc), и передана, когда записано время передачи
        /// </summary>
        public override List<Callemex_Job> GetJobsDB()
        {
            // The alias maps the column DeliveryTimeCommentary to the DeliveryTimeComment
            // property. IsEnded and IsSended come from whether EndTime and SendTime are set.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                return conn.Query<Callemex_OCPIJob>("SELECT *, DeliveryTimeCommentary AS DeliveryTimeComment, EndTime IS NOT NULL AS IsEnded, SendTime IS NOT NULL AS IsSended FROM STJobOCPI ORDER BY JobID")
                    .ToList<Callemex_Job>();
        }

        public List<Sm_PROCInfoOCPI> GetEndedDB()
        {
            // Both sent and unsent completed jobs are listed.
            return GetJobsDB().Cast<Callemex_OCPIJob>().Where(x => x.IsEnded)
                .Select(x => new Sm_PROCInfoOCPI { GUID = x.GUID, ProcType = SHORT_PROCNAME, DocID = x.DocID, SendTime = x.SendTime, ClientName = x.ClientName }).ToList();
        }

        /// <summary>
        /// Завершённая и не переданная комплектация возвращается в работу
        /// </summary>
        public void ReturnToWorkDB(string guid)
        {
            // Sent jobs stay completed. An unknown or sent GUID changes nothing.
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobOCPI SET EndTime = NULL WHERE GUID = ? AND SendTime IS NULL", guid);
        }

        private void ContinueOCPI()
        {
            if (_continueDlg != null) return;
            _continueDlg = new OCPIContinueDlg(this);
            ParentDlg.Navigation.PushModalAsync(_continueDlg);
        }

        public void CloseContinueJobDlg(bool isDeleted)
        {
            if (_continueDlg == null) return;
            ParentDlg.Navigation.PopModalAsync();
            _continueDlg = null;
            // The process ends whenever the continue dialog closes.
            ProcStarted = false;
        }

        public void CloseCurActiveDlg(bool isDeleted)
        {
            CloseContinueJobDlg(isDeleted);
        }

        /// <summary>
        /// Удаление не переданной комплектации после подтверждения; обработчик узнаёт, удалена ли она
        /// </summary>
        public void DeleteNotSended(EventHandler<bool> onDone)
        {
            // A job the server already has is deleted without asking, and the handler gets true.
            if (ProcData.IsSended)
            {
                DeleteProcDB(ProcData.JobID);
                onDone(this, true);
                return;
            }
            MessageBox.Show("Комплектация не передана на сервер. Удалить комплектацию?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
            {
                if (ev == DialogResult.Yes)
                    DeleteProcDB(ProcData.JobID);
                onDone(this, ev == DialogResult.Yes);
            });
        }

        public override DateTime SendProcDB(int jobID)
        {
            // Returned so the caller keeps the same time as the database.
            DateTime sendTime = DateTime.Now;
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
                conn.Execute("UPDATE STJobOCPI SET SendTime = ? WHERE JobID = ?", sendTime, jobID);
            return sendTime;
        }

        public override void DeleteProcDB(int jobID)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Read before the transaction, because the spec tables are keyed by the order ID.
                string docID = conn.ExecuteScalar<string>("SELECT DocID FROM STJobOCPI WHERE JobID = ?", jobID);
                conn.BeginTransaction();
                // Child rows go first, the job row last, all in one transaction.
                conn.Execute("DELETE FROM STSpecMarkOCPI WHERE ID = ?", docID);
                conn.Execute("DELETE FROM STSpecAlcoOCPI WHERE ID = ?", docID);
                conn.Execute("DELETE FROM STSpecOCPI WHERE ID = ?", docID);
                conn.Execute("DELETE FROM STJobOCPI WHERE JobID = ?", jobID);
                conn.Commit();
            }
        }

        private CallemexResultOCPI GetResult(Callemex_OCPIJob job)
        {
            using (SQLiteConn conn = new SQLiteConn(DB.DBPath))
            {
                // Marks are matched to spec lines by DisplayItem.
                var marks = conn.Query<OCPISpecMarkRow>("SELECT DisplayItem, Mark FROM STSpecMarkOCPI WHERE ID = ?", job.DocID);
                var alco = conn.Query<OCPISpecAlcoRow>("SELECT DisplayItem, Mark FROM STSpecAlcoOCPI WHERE ID = ?", job.DocID);
                // A null RealQuantity is sent as 0.
                var spec = conn.Query<CallemexSpecOCPI>("SELECT SpecItem, DisplayItem, Article, Quantity, Price, IFNULL(RealQuantity, 0) AS RealQuantity, IsAvaliable FROM STSpecOCPI WHERE ID = ? ORDER BY DisplayItem", job.DocID);
                foreach (CallemexSpecOCPI s in spec)
                {
                    s.Marks = marks.Where(x => x.DisplayItem == s.DisplayItem).Select(x => x.Mark).ToArray();
                    s.AlcoMarks = alco.Where(x => x.DisplayItem == s.DisplayItem).Select(x => x.Mark).ToArray();
                }
                return new CallemexResultOCPI
                {
                    LocID = job.LocID, Guid = job.GUID, StartTime = job.StartTime, EndTime = job.EndTime, UserLogin = job.User, DocID = job.DocID,
                    IsAgree = job.IsAgree, IsCanceled = job.IsCanceled, NewSupplyDate = job.NewSupplyDate, NewSupplyTime = job.NewSupplyTime,
                    DeliveryAddress = job.DeliveryAddress, DeliveryTimeComment = job.DeliveryTimeComment, Phone = job.Phone, Email = job.Email, FullName = job.FullName,
                    Specification = spec.ToArray()
                };
            }
        }

        /// <summary>
        /// Передача комплектации на сервер: процесс создаётся, если по заданию (GUID) его ещё нет
        /// </summary>
        public override void SendProcessDataSRV(Callemex_Job job, bool withDel, EventHandler onDone)
        {
            var data = (Callemex_OCPIJob)job;
            // Cleared so that after the send LastException holds only this send's error.
            MainModel.LastException = null;
            ModalWorker.Run<Callemex_OCPIJob, object[]>("Создание процесса комплектации заказа", data, (sndr, ev) =>
            {
                // An existing process for this GUID is reused, so sending the same job again does
                // not create a second process.
                object[] num = TerminalNetConnector.ExecuteBO(BO, "GetProcessOCPINum", new[] { typeof(string) }, data.GUID);
                if (string.IsNullOrEmpty((string)num[0]))
                    num = TerminalNetConnector.ExecuteLongBO(BO, "CreateProcessOCPI", new[] { typeof(string) }, GetResult(data));
                ev.Result = num;
            }, (sndr, ev) =>
            {
                // On error the job stays unsent, and onDone runs only after the error report is
                // closed.
                if (ev.Error != null)
                {
                    MainModel.LastException = ev.Error;
                    ErrorHandler.Report(ev.Error, (sndr1, ev1) => onDone(this, EventArgs.Empty));
                    return;
                }
                // On cancel nothing is marked and onDone is not called.
                if (ev.Cancelled)
                    return;
                // The job is marked as sent only after the server call succeeds, and only then
                // optionally deleted.
                data.SendTime = SendProcDB(data.JobID);
                data.IsSended = true;
                if (withDel)
                    DeleteProcDB(data.JobID);
                onDone(this, EventArgs.Empty);
            });
        }
    }
}
