using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Egais;
using DraneRex.Objects;
using DraneRex.Server;

namespace DraneRex.ALCC
{
    /// <summary>
    /// Новое задание подсчёта алкоголя: по ТТН или без неё, затем загрузка товаров по выбранной базе
    /// </summary>
    public class ALCCModelCreate : PROCModelCreate
    {
        private ALCCIsByTTNDlg _isByTTNDlg;
        private ListBoxSelectDlg _selectTTNDlg;
        private ALCCSettingsDlg _settingsDlg;
        private bool _isByTTN, _isByOR, _isInputSN, _isGetArticle;
        private CallemexDocTTN _ttn;
        private int[] _ids;
        private CallemexBarCodeData[] _cards;
        private CallemexAlcCode[] _alcCodes;
        private object[] _order;

        public ALCCModel ALCCModel { get; }

        /// <summary>
        /// ФСРАР ИД магазина - из УТМ, заданного в настройках
        /// </summary>
        public string FSRARID { get; private set; }

        public ALCCModelCreate(ALCCModel model) : base(model)
        {
            ALCCModel = model;
        }

        /// <summary>
        /// Flow: by-TTN dialog; for TTN, FSRARID from the UTM, then TTN choice and TTN read; then
        /// settings, LoadData, CreateNewJob, GetDataSRV and finally CreateJobDB.
        /// </summary>
        public void CreateALCC()
        {
            _isByTTNDlg = new ALCCIsByTTNDlg(MainModel, (sndr, res) =>
            {
                GetParent().Navigation.PopModalAsync();
                _isByTTNDlg = null;
                // A null result means the user cancelled. Every exit path calls CloseCreate so
                // that ProcStarted is reset.
                if (res == null)
                {
                    ALCCModel.CloseCreate();
                    return;
                }
                // res[0] means by TTN, res[1] means by supplier order.
                _isByTTN = res[0];
                _isByOR = res[1];
                // Without a TTN, FSRARID stays null and _ttn is never set.
                if (_isByTTN)
                    GetFsrarIdUTM();
                else
                    ShowSettingsDlg();
            });
            GetParent().Navigation.PushModalAsync(_isByTTNDlg);
        }

        private void GetFsrarIdUTM()
        {
            UserSettings.GetUTM(out string ip, out string port);
            ModalWorker.Run<string, string>("Чтение ФСРАР ИД из УТМ", ip, (sndr, ev) => ev.Result = new EgaisTransfer(null, ip, port).GetFsrarId(),
                (sndr, ev) =>
                {
                    // A cancel ends creation silently. An error is reported first.
                    if (ev.Error != null || ev.Cancelled)
                    {
                        if (ev.Error != null)
                            ErrorHandler.Report(new BaseException($"Нет связи с УТМ {ip}:{port}: {ev.Error.Message}"));
                        ALCCModel.CloseCreate();
                        return;
                    }
                    FSRARID = ev.Result;
                    SelectTTN();
                });
        }

        private void SelectTTN()
        {
            new ALCCSelectTTNModel(this).ReadTTNListSRV(UserSettings.GetDeltaDays("ALCC"), (sndr, docs) =>
            {
                // An empty list also ends creation. An error is reported only when LastException
                // is set.
                if (docs == null || docs.Length == 0)
                {
                    if (MainModel.LastException != null)
                        ErrorHandler.Report(MainModel.LastException);
                    ALCCModel.CloseCreate();
                    return;
                }
                var items = docs.Select(d => new ListItem(d, $"{d.WbRegID} № {d.Number} от {ServiceFunc.DateToStr(d.ShippingDate)}, {d.ShipperName}")).ToList();
                _selectTTNDlg = new ListBoxSelectDlg("Выберите ТТН ЕГАИС", items, (sndr1, item) =>
                {
                    GetParent().Navigation.PopModalAsync();
                    _selectTTNDlg = null;
                    if (item == null)
                    {
                        ALCCModel.CloseCreate();
                        return;
                    }
                    var header = (CallemexDocTTN)item.Value;
                    // The list holds headers only. The full document is read by GLID and BornIn.
                    new ALCCSelectTTNModel(this).ReadTTNSRV(header.GlidTTN, header.BornInTTN, (sndr2, doc) =>
                    {
                        if (doc == null)
                        {
                            if (MainModel.LastException != null)
                                ErrorHandler.Report(MainModel.LastException);
                            ALCCModel.CloseCreate();
                            return;
                        }
                        _ttn = doc;
                        ShowSettingsDlg();
                    });
                });
                GetParent().Navigation.PushModalAsync(_selectTTNDlg);
            });
        }

        private void ShowSettingsDlg()
        {
            _settingsDlg = new ALCCSettingsDlg(this);
            GetParent().Navigation.PushModalAsync(_settingsDlg);
        }

        public void CloseSettingsDlg()
        {
            if (_settingsDlg == null) return;
            GetParent().Navigation.PopModalAsync();
            _settingsDlg = null;
            ALCCModel.CloseCreate();
        }

        public void OnSelectSettings(SmJobBase loadBase, bool isInputSN, bool isGetArticle)
        {
            GetParent().Navigation.PopModalAsync();
            _settingsDlg = null;
            // _jobBase belongs to the base class and selects the load base sent in the filter.
            _jobBase = loadBase;
            _isInputSN = isInputSN;
            _isGetArticle = isGetArticle;
            LoadData();
        }

        protected override void CreateNewJob(int[] ids)
        {
            _ids = ids;
            GetDataSRV();
        }

        /// <summary>
        /// Товары (с их штрихкодами) и алкокоды по базе задания
        /// </summary>
        protected override void GetDataSRV()
        {
            MainModel.IsDataReaded = false;
            MainModel.LastException = null;
            var filter = new CallemexCardALCCFilter(MainModel.UserData.LocationId, (int)_jobBase, _ids);
            ModalWorker.Run<CallemexCardALCCFilter, object[]>("Загрузка алкогольной продукции", filter,
                (sndr, ev) =>
                {
                    ev.Result = TerminalNetConnector.ExecuteBO(ALCCModel.BO, "GetCardsALCC", new[] { typeof(CallemexBarCodeData[]), typeof(CallemexAlcCode[]) }, ev.Argument);
                    // Заказ поставщика, по которому пришла ТТН
                    _order = _isByOR ? TerminalNetConnector.ExecuteBO(ALCCModel.BO, "GetOrderALCC", new[] { typeof(string), typeof(Callemex_BarCodeDataALCC[]) }, FSRARID, _ttn.WbRegID) : null;
                },
                (sndr, ev) =>
                {
                    MainModel.LastException = ev.Error;
                    // IsDataReaded is true only without error or cancel. GetDataSRV_Completed also
                    // runs after an error.
                    MainModel.IsDataReaded = ev.Error == null && !ev.Cancelled;
                    if (ev.Cancelled)
                    {
                        ALCCModel.CloseCreate();
                        return;
                    }
                    if (MainModel.IsDataReaded)
                    {
                        // Null arrays from the server become empty ones, so CreateJobDB loops over
                        // nothing.
                        _cards = (CallemexBarCodeData[])ev.Result[0] ?? new CallemexBarCodeData[0];
                        _alcCodes = (CallemexAlcCode[])ev.Result[1] ?? new CallemexAlcCode[0];
                    }
                    GetDataSRV_Completed(this, EventArgs.Empty);
                });
        }

        protected override void CreateJobDB()
        {
            var job = new Callemex_ALCCJob
            {
                IsByTTN = _isByTTN, IsByOR = _isByOR, FSRARID = FSRARID, GLIDTTN = _ttn?.GlidTTN ?? 0, BornInTTN = _ttn?.BornInTTN,
                IsInputQr = _isInputSN, IsGetArticle = _isGetArticle
            };
            SaveBaseData(job);
            if (_order != null)
            {
                // _order[0] is the order ID and _order[1] holds the order lines.
                job.ORID = (string)_order[0];
                job.DocState = (int)DocState.Accepted;
            }
            ALCCModel.CreateJobDB(job, _cards, _alcCodes, (Callemex_BarCodeDataALCC[])_order?[1]);
            // CloseCreate resets ProcStarted before the continue dialog for the new job opens.
            ALCCModel.CloseCreate();
            ALCCModel.ContinueALCC();
        }
    }
}
