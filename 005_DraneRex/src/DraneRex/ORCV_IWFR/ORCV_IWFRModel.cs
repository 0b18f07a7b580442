using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.IWFR;
using DraneRex.Objects;
using DraneRex.ORCV;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.ORCV_IWFR
{
    /// <summary>
    /// Приём по УПД и накладным: документ поставки выбирается из заказов поставщикам и накладных на перемещение,
    /// и открывается процесс его приёма - по заказу (ORCV, с накладными поставщика / УПД поставки) или перемещения (IWFR)
    /// </summary>
    public class ORCV_IWFRModel
    {
        private ORCV_IWFRNewDlg _newDlg;
        private ORCV_IWFRSelectWEUIDlg _selectWEUIDlg;

        public MainModel MainModel { get; }
        public ContentPage ParentDlg { get; }
        public ORCVModel ModelORCV { get; }
        public IWFRModel ModelIWFR { get; }

        public ORCV_IWFRModel(MainModel model, ContentPage parent)
        {
            MainModel = model;
            ParentDlg = parent;
            ModelORCV = new ORCVModel(model, parent);
            ModelIWFR = new IWFRModel(model, parent);
        }

        /// <summary>
        /// Незавершённый приём (по заказу, затем перемещения) продолжается, иначе выбирается документ поставки
        /// </summary>
        public void Start()
        {
            // Order matters: an unsent order receipt resumes first, then a transfer that is unsent
            // or not closed. Only if neither exists does a new job start.
            if (ModelORCV.GetJobsDB().Any(x => !x.IsSended))
                ModelORCV.Start();
            else if (ModelIWFR.GetJobsDB().Cast<Callemex_IWFRJob>().Any(x => !x.IsSended || x.IsNotClosed))
                ModelIWFR.Start();
            else
                NewJob();
        }

        private void NewJob()
        {
            // Blocks a second dialog; the callback resets the field.
            if (_newDlg != null) return;
            _newDlg = new ORCV_IWFRNewDlg(this, (sndr, doc) =>
            {
                ParentDlg.Navigation.PopModalAsync();
                _newDlg = null;
                if (doc == null)
                    return;
                // "IW" is a transfer waybill. Any other type is a supplier order and goes on to
                // its supply documents.
                if (doc.DocType == "IW")
                {
                    ModelIWFR.ProcStarted = true;
                    ModelIWFR.LoadDocSRV(doc.ID);
                }
                else
                    SelectDocsSupply(doc.ID);
            });
            ParentDlg.Navigation.PushModalAsync(_newDlg);
        }

        /// <summary>
        /// Заказы поставщикам и накладные на перемещение в место хранения пользователя
        /// </summary>
        public void GetDocsSRV(EventHandler<List<Callemex_MARK>> onDone)
        {
            ModelORCV.GetDocsSRV(null, (sndr, orders) =>
            {
                // Waybills are requested only after orders arrive. A failure of either request
                // returns null instead of a partial list.
                if (orders == null)
                {
                    onDone(this, null);
                    return;
                }
                ModelIWFR.GetDocsSRV(null, (sndr1, waybills) =>
                {
                    if (waybills == null)
                    {
                        onDone(this, null);
                        return;
                    }
                    // For a waybill, ClientName holds the location it is sent from.
                    onDone(this, orders.Select(x => new Callemex_MARK { ID = x.DocID, DocType = "OR", CreatedAt = x.CreatedAt, ClientName = x.ClientName })
                        .Concat(waybills.Select(x => new Callemex_MARK { ID = x.Id, DocType = "IW", CreatedAt = x.CreatedAt, ClientName = x.LocNameFrom })).ToList());
                });
            });
        }

        /// <summary>
        /// Накладные поставщика и УПД поставки по заказу: выбираются те, по которым идёт приём (все - одного типа)
        /// </summary>
        private void SelectDocsSupply(string orderID)
        {
            ModalWorker.Run<string, object[]>("Получение документов поставки", orderID,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(ModelORCV.BO, "GetDocsWEUI", new[] { typeof(Callemex_MARK[]) }, ev.Argument),
                (sndr, ev) =>
                {
                    if (ev.Error != null)
                    {
                        ErrorHandler.Report(ev.Error);
                        return;
                    }
                    if (ev.Cancelled)
                        return;
                    // A null result counts as empty. With no supply documents the receipt starts
                    // against the order alone.
                    var docs = ((Callemex_MARK[])ev.Result[0] ?? new Callemex_MARK[0]).ToList();
                    if (docs.Count == 0)
                    {
                        StartORCV(orderID, null);
                        return;
                    }
                    _selectWEUIDlg = new ORCV_IWFRSelectWEUIDlg(MainModel, docs, false, (sndr1, selected) =>
                    {
                        ParentDlg.Navigation.PopModalAsync();
                        _selectWEUIDlg = null;
                        // A null selection is a cancel, and nothing starts.
                        if (selected != null)
                            StartORCV(orderID, selected);
                    });
                    ParentDlg.Navigation.PushModalAsync(_selectWEUIDlg);
                });
        }

        private void StartORCV(string orderID, List<Callemex_MARK> docsSupply)
        {
            // Set before loading, the same way as for IWFR.
            ModelORCV.ProcStarted = true;
            ModelORCV.LoadDocSRV(orderID, docsSupply);
        }
    }
}
