using System;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Server;

namespace DraneRex.MARK
{
    /// <summary>
    /// Новое задание подсчёта кодов КИЗ: без документа (товары по выбранной базе) или по выбранному документу
    /// </summary>
    public class MARKModelCreate : PROCModelCreate
    {
        private MARKIsByDocDlg _isByDocDlg;
        private MARKSettingsDlg _settingsDlg;
        private MARKSelectDocDlg _selectDocDlg;
        private string _comment;
        private bool _isNotNullRemain;
        private int[] _ids;
        private Callemex_MARK _doc;
        private object[] _data;

        public MARKModel MARKModel { get; }

        public MARKModelCreate(MARKModel model) : base(model)
        {
            MARKModel = model;
        }

        /// <summary>
        /// Creating a job starts with a dialog asking whether to count by a document. Back or a
        /// null result closes creation. Without a document the settings dialog follows, and with
        /// one the document selection follows.
        /// </summary>
        public void CreateMARK()
        {
            _isByDocDlg = new MARKIsByDocDlg(MainModel, (sndr, res) =>
            {
                // The dialog is popped before its result is acted on, so the next modal is pushed
                // from the parent page.
                GetParent().Navigation.PopModalAsync();
                _isByDocDlg = null;
                // res.Item1: [1 - отказ (назад), тип документа]
                if (res == null || res.Item1[0] == 1)
                {
                    MARKModel.CloseCreate();
                    return;
                }
                _comment = res.Item2;
                if (res.Item1[1] == MARKIsByDocModel.DOC_NULL)
                {
                    _settingsDlg = new MARKSettingsDlg(this);
                    GetParent().Navigation.PushModalAsync(_settingsDlg);
                }
                else
                {
                    SelectDoc(res.Item1[1]);
                }
            });
            GetParent().Navigation.PushModalAsync(_isByDocDlg);
        }

        private void SelectDoc(int docType)
        {
            _selectDocDlg = new MARKSelectDocDlg(new MARKSelectDocModel(MARKModel), docType, (sndr, doc) =>
            {
                GetParent().Navigation.PopModalAsync();
                _selectDocDlg = null;
                if (doc == null)
                {
                    MARKModel.CloseCreate();
                    return;
                }
                _doc = doc;
                // A job by document always takes every base. _isNotNullRemain and _ids keep
                // whatever they already hold.
                _jobBase = SmJobBase.All;
                GetDataSRV();
            });
            GetParent().Navigation.PushModalAsync(_selectDocDlg);
        }

        public void CloseSettingsDlg()
        {
            if (_settingsDlg == null) return;
            GetParent().Navigation.PopModalAsync();
            _settingsDlg = null;
            MARKModel.CloseCreate();
        }

        public void OnSelectSettings(SmJobBase loadBase, bool isNotNullRemain)
        {
            GetParent().Navigation.PopModalAsync();
            _settingsDlg = null;
            _jobBase = loadBase;
            _isNotNullRemain = isNotNullRemain;
            LoadData();
        }

        protected override void CreateNewJob(int[] ids)
        {
            // The ids are kept for the card filter in GetDataSRV, which reads them when there is
            // no document.
            _ids = ids;
            GetDataSRV();
        }

        /// <summary>
        /// По документу - его позиции, коды КИЗ и товары; без документа - товары по базе задания
        /// </summary>
        protected override void GetDataSRV()
        {
            MainModel.IsDataReaded = false;
            MainModel.LastException = null;
            ModalWorker.Run<object, object[]>("Загрузка данных для подсчёта", null, (sndr, ev) =>
            {
                // Only a document that already exists (not IsCreateBeforeUPD) has its lines, codes
                // and goods read. Otherwise the lines and codes are empty, and goods come from
                // cards filtered by location, remainder, base and _ids. Either way the result is
                // spec, marks, barcode data, in that order.
                ev.Result = _doc != null && !_doc.IsCreateBeforeUPD
                    ? TerminalNetConnector.ExecuteBO(MARKModel.BO, "ReadDocSpec", new[] { typeof(Callemex_Spec[]), typeof(string[]), typeof(CallemexBarCodeData[]) },
                        _doc.DocType, _doc.ID)
                    : new object[] { new Callemex_Spec[0], new string[0], TerminalNetConnector.ExecuteBO(MARKModel.BO, "ReadCards", new[] { typeof(CallemexBarCodeData[]) },
                        new CallemexCardMARKFilter(MainModel.UserData.LocationId, null, _isNotNullRemain, (int)_jobBase, _ids, string.Empty))[0] };
            }, (sndr, ev) =>
            {
                MainModel.LastException = ev.Error;
                MainModel.IsDataReaded = ev.Error == null && !ev.Cancelled;
                // On cancel, creation closes and GetDataSRV_Completed is not raised.
                if (ev.Cancelled)
                {
                    MARKModel.CloseCreate();
                    return;
                }
                _data = ev.Result;
                GetDataSRV_Completed(this, EventArgs.Empty);
            });
        }

        protected override void CreateJobDB()
        {
            // A null element in the result is treated as an empty array.
            string[] docMarks = (string[])_data[1] ?? new string[0];
            var job = new Callemex_MARKJob { Comment = _comment };
            SaveBaseData(job);
            if (_doc != null)
            {
                // A document created before its UPD gets an empty DocID but keeps its type and
                // other fields.
                job.DocID = _doc.IsCreateBeforeUPD ? string.Empty : _doc.ID;
                job.DocType = _doc.DocType;
                job.DocSupplID = _doc.DocSupplID;
                job.CreateDate = _doc.CreatedAt;
                job.ClientID = _doc.ClientID;
                job.ClientName = _doc.ClientName;
                job.IsCreateBeforeUI = _doc.IsCreateBeforeUPD;
                job.Status = (int)DocState.Accepted;
                // Codes are checked against the document only if the document brought codes. A
                // document without codes accepts any code.
                job.IsCheckKIZWEUI = docMarks.Length > 0;
            }
            MARKModel.CreateJobDB(job, (Callemex_Spec[])_data[0] ?? new Callemex_Spec[0], docMarks, (CallemexBarCodeData[])_data[2] ?? new CallemexBarCodeData[0]);
            // The job is written first. Creation then closes, and counting continues on the new
            // job.
            MARKModel.CloseCreate();
            MARKModel.ContinueMARK();
        }
    }
}
