using System;
using System.Collections.Generic;
using DraneRex.Core;
using DraneRex.Controls;
using DraneRex.DataBase;
using DraneRex.Dialogs;
using DraneRex.Interfaces;
using DraneRex.Scanner;
using Xamarin.Forms;
using Application = Android.App.Application;

namespace DraneRex.Objects
{
    /// <summary>
    /// Процесс Фронтальный заказ
    /// </summary>
    public class PROCModelCreate : ISelectBase
    {
        /// <summary>
        /// Модель процесса
        /// </summary>
        private PROCModel _model;

        /// <summary>
        /// База выборки 
        /// </summary>
        protected SmJobBase _jobBase;

        /// <summary>
        /// ID планограммы при вызове выбора планограммы
        /// </summary>
        protected string _pgID = string.Empty;

        /// <summary>
        /// Выбранные классификаторы или матрицы классификаторов
        /// </summary>
        protected List<ClassifierTreeNode> _selClassOrMatrixs;

        /// <summary>
        /// Выбранные зоны инвентаризации
        /// </summary>
        protected CallemexInventoryZone[] _selPGInvZones;
            
        /// <summary>
        /// Выбранные элементы планограммы
        /// </summary>
        protected CallemexPlanogrammaUnit[] _selPGUnits;
        
        /// <summary>
        /// Главная модель
        /// </summary>
        public MainModel MainModel { get { return _model.MainModel; } }

        /// <summary>
        /// Класс отбора классификаторов
        /// </summary>
        protected SelectClassifier _selClassifDlg = null;

        /// <summary>
        /// Класс отбора товарных позиций планограммы
        /// </summary>
        protected SelectPGUnits _selPGUnitsDlg = null;

        #region Конструкторы

        /// <summary>
        /// Starts with no base chosen (Invalid), no selections and no dialogs open. LoadData has no
        /// case for Invalid, so a subclass must set the base before it loads data.
        /// </summary>
        public PROCModelCreate(PROCModel model)
        {
            _model = model;

            // Выбранная база
            _jobBase = SmJobBase.Invalid;
            _selClassOrMatrixs = null;
            _selPGInvZones = null;
            _selPGUnits = null;
            _pgID = string.Empty;

            _selClassifDlg = null;
            _selPGUnitsDlg = null;
        }

        #endregion

        #region ISelectBase members

        public MainModel GetModel()
        {
            return _model.MainModel;
        }

        /// <summary>
        /// Содержимое страницы с наложение. 
        /// Полупрозрачной страницы на всю родительскую, а  на ней сообщения. 
        /// Этот элемент необходимо заблокировать до обработки полученного сообщения.
        /// </summary>
        public ContentPage GetParent()
        {
            return _model.ParentDlg;
        }

        /// <summary>
        /// Создать новый процесс 
        /// </summary>
        protected virtual void CreateNewJob(int[] ids) { }

        #endregion

        /// <summary>
        /// Получить данные с сервера
        /// </summary>
        protected virtual void GetDataSRV() 
        {
            // Subclasses must override this. IsReloadData calls it when the user agrees to retry,
            // so a subclass without an override throws on retry.
            throw new Exception("Не переопределен метод PROCModelCreate.GetDataSRV");
        }

        /// <summary>
        /// Создание процесса в БД
        /// </summary>
        protected virtual void CreateJobDB() 
        {
            // GetDataSRV_Completed calls this once server data has been read. Subclasses must
            // override it or job creation throws.
            throw new Exception("Не переопределен метод PROCModelCreate.CreateJobDB");
        }

        /// <summary>
        /// Закрытие активного диалога для выбора
        /// </summary>
        protected virtual void CloseCurActiveDlg()
        {
            // Only one selection dialog is open at a time. Both close calls do nothing when their
            // dialog field is null, so calling both is harmless.
            CloseSelClassifDlg();
            ClosePGUnitsDlg();
        }
 
        #region Обработка событий выбора классификаторов

        /// <summary>
        /// Обработка выбора классификаторов
        /// </summary>
        /// <param name="selectedClassifs">Выбранные классификаторы</param>
        /// <param name="isMatrix">Признак того, что выбранные классификаторы - матрицы классификаторов</param>
        public void OnClassifSelect(List<ClassifierTreeNode> selectedClassifs, bool isMatrix)
        {
            // The dialog is closed before the empty check, so cancelling or choosing nothing still
            // dismisses it without creating a job.
            CloseSelClassifDlg();

            if ((selectedClassifs != null) && (selectedClassifs.Count > 0))
            {
                // The base is set only when something was chosen. This keeps a previous base when
                // the selection is empty.
                _jobBase = isMatrix ? SmJobBase.ByMatrixClassifs : SmJobBase.ByClassifs;
                _selClassOrMatrixs = selectedClassifs;

                // Only the IDs are passed on. The full nodes stay in _selClassOrMatrixs because
                // SaveBaseData writes them to the database later.
                int[] ids = new int[selectedClassifs.Count];
                for (int i = 0; i < selectedClassifs.Count; i++)
                    ids[i] = selectedClassifs[i].ID;

                CreateNewJob(ids);
            }
        }

        /// <summary>
        /// Получение ответа на запрос классификаторов
        /// </summary>
        protected void GetClassifsOrMatrixSRV_Completed(object sender, EventArgs e)
        {
            // A failed read goes down one of two retry paths. A server exception is reported first
            // and then a retry is offered; a plain failure offers the retry at once. Both retries
            // rerun LoadData.
            if (!GetModel().IsDataReaded)
            {
                // Возникло исключение на сервере
                if (GetModel().LastException != null)
                {
                    IsReloadByExeption();
                    return;
                }

                IsReload();
                return;
            }

            // Отображение классификаторов
            if (_selClassifDlg == null)
            {
                // The null check stops a second dialog being pushed if the reply arrives twice.
                // The matrix flag comes from the current base.
                _selClassifDlg = new SelectClassifier(this, (_jobBase == SmJobBase.ByMatrixClassifs));
                _model.ParentDlg.Navigation.PushModalAsync(_selClassifDlg);
            }
        }

        /// <summary>
        /// Закрытие диалога выбора классификаторов
        /// </summary>
        public void CloseSelClassifDlg()
        {
            if (_selClassifDlg != null)
            {
                // PopModalAsync is not awaited. The field is cleared straight away, so a second
                // call does not pop another page.
                _model.ParentDlg.Navigation.PopModalAsync();
                _selClassifDlg = null;
            }
        }

        #endregion

        #region Обработка событий выбора планограммы

        /// <summary>
        /// Выбор планоаграммы
        /// </summary>
        /// <param name="selItems">Выбранные элемены</param>
        /// <param name="jobBase">Выбранная база</param>
        /// <param name="pgID">ID планограммы</param>
        public void OnPGSelect(int[] selItems, SmJobBase jobBase, string pgID)
        {
            // The base and planogram ID are stored before any dialog closes, so a later
            // CreateNewJob reads the new values.
            _jobBase = jobBase; _pgID = pgID;
            CloseCurActiveDlg();

            // An empty or null selection only closes dialogs; no job is created.
            if ((selItems != null) && (selItems.Length > 0))
                CreateNewJob(selItems);
        }

        /// <summary>
        /// Обработка выбора элементов планограммы
        /// </summary>
        /// <param name="selItems">Выбранные элементы планограммы</param>
        /// <param name="pgID">ID планограммы</param>
        public void OnPGUnitsSelect(CallemexPlanogrammaUnit[] selItems, string pgID)
        {
            // The unit array is stored even when it is empty or null. SaveBaseData later passes it
            // to InsertPGUnits as it is.
            _jobBase = SmJobBase.ByPGUnits; _pgID = pgID;
            _selPGUnits = selItems;
            ClosePGUnitsDlg();

            if ((selItems != null) && (selItems.Length > 0))
            {
                int[] ids = new int[selItems.Length];
                for (int i = 0; i < selItems.Length; i++)
                    ids[i] = selItems[i].ID;

                CreateNewJob(ids);
            }
        }
        /// <summary>
        /// Обработка выбора зон инвентаризации
        /// </summary>
        /// <param name="selItems">Выбранные зоны инвентарицации</param>
        /// <param name="pgID">ID планограммы</param>
        public void OnPGInvZonesSelect(CallemexInventoryZone[] selItems, string pgID)
        {
            _jobBase = SmJobBase.ByInventoryZones; _pgID = pgID;
            _selPGInvZones = selItems;
            ClosePGUnitsDlg();

            if ((selItems != null) && (selItems.Length > 0))
            {
                // Inventory zones are passed on by ZoneID, not by ID as planogram units are.
                int[] ids = new int[selItems.Length];
                for (int i = 0; i < selItems.Length; i++)
                    ids[i] = selItems[i].ZoneID;

                CreateNewJob(ids);
            }
        }

        /// <summary>
        /// Получить ID планограммы
        /// </summary>
        protected void GetPGData()
        {
            // This step runs first for both planogram bases. Units or zones are fetched only after
            // a non-empty planogram ID has come back.
            GetModel().GetPGIdSRV(_model.BO, new EventHandler<string>((sndr, pgID) =>
                {
                    if (GetModel().LastException != null)
                    {
                        IsReloadByExeption();
                        return;
                    }

                    // Если не запрошен ID планограммы
                    if (string.IsNullOrEmpty(pgID))
                    {
                        MessageBox.Show("Для места хранения \"" + GetModel().UserData.LocName +
                            "\" нет действующей планограммы", "Предупреждение",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // Without a planogram the flow stops after the warning, with no retry and
                        // no job.
                        return;
                    }

                    // This is stored before units or zones are fetched, because those calls and
                    // SaveBaseData both read _pgID.
                    _pgID = pgID;

                    // В зависимости от выбранной базы, запроса выбор
                    if (_jobBase == SmJobBase.ByPGUnits)
                        GetPGUnits();
                    else if (_jobBase == SmJobBase.ByInventoryZones)
                        GetPGInvZones();
                }));
        }

        /// <summary>
        /// Получить элементы планограммы
        /// </summary>
        private void GetPGUnits()
        {
            GetModel().GetPGUnitsSRV(_model.BO, _pgID, new EventHandler<CallemexPlanogrammaUnit[]>((sndr, units) =>
                {
                    if (GetModel().LastException != null)
                    {
                        IsReloadByExeption();
                        return;
                    }

                    // An empty list is not treated as an error. The user may go on and create a
                    // job with an empty ID array, which is not null.
                    if ((units == null) || (units.Length == 0))
                    {
                        MessageBox.Show("Список элементов планограммы пуст. Продолжать?", "Внимание!", 
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question, new EventHandler<DialogResult>((sndr2, ev) =>
                        {
                            if (ev == DialogResult.Yes)
                                CreateNewJob(new int[] { });
                            else
                                return;
                        }));
                        return;
                    }

                    // Отображение элементов планограммы
                    if (_selPGUnitsDlg == null)
                    {
                        // Units and zones share the _selPGUnitsDlg field and the same dialog type,
                        // so ClosePGUnitsDlg closes either one.
                        _selPGUnitsDlg = new SelectPGUnits(this, units, _pgID);
                        _model.ParentDlg.Navigation.PushModalAsync(_selPGUnitsDlg);
                    }
                }));
        }
        /// <summary>
        /// Same flow as GetPGUnits but for inventory zones. An empty list also offers to create a
        /// job with no IDs.
        /// </summary>
        private void GetPGInvZones()
        {
            GetModel().GetPGInvZSRV(_model.BO, _pgID, new EventHandler<CallemexInventoryZone[]>((sndr, units) =>
            {
                if (GetModel().LastException != null)
                {
                    IsReloadByExeption();
                    return;
                }

                if ((units == null) || (units.Length == 0))
                {
                    MessageBox.Show("Список зон инвентаризации планограммы пуст. Продолжать?", "Внимание!",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question, new EventHandler<DialogResult>((sndr2, ev) =>
                        {
                            if (ev == DialogResult.Yes)
                                CreateNewJob(new int[] { });
                            else
                                return;
                        }));
                    return;
                }

                // Отображение зон инвентаризации планограммы
                if (_selPGUnitsDlg == null)
                {
                    _selPGUnitsDlg = new SelectPGUnits(this, units, _pgID);
                    _model.ParentDlg.Navigation.PushModalAsync(_selPGUnitsDlg);
                }
            }));
        }

        /// <summary>
        /// Закрытие диалога выбора элементов планограммы
        /// </summary>
        public void ClosePGUnitsDlg()
        {
            if (_selPGUnitsDlg != null)
            {
                _model.ParentDlg.Navigation.PopModalAsync();
                _selPGUnitsDlg = null;
            }
        }

        #endregion

        #region Функции вывода сообщений

        /// <summary>
        /// Обработка исключения и вывод сообщения о повтороном запросе данных
        /// </summary>
        protected void IsReloadByExeption()
        {
            // Every path that reports an exception ends in the same prompt as a plain failure.
            // Answering yes reruns LoadData.
            ErrorHandler.Report(GetModel().LastException, new EventHandler<DialogResult>((sndr1, ev) =>
                {
                    IsReload();
                }));
        }

        /// <summary>
        /// Обработка события того, что данные не получены (IsDataRecived == false), 
        /// вывод сообщения повторить запрос данных
        /// </summary>
        protected void IsReloadData()
        {
            // Unlike IsReload, answering yes here calls GetDataSRV and not LoadData. It is used
            // after the job's own data request fails.
            MessageBox.Show("Данные не были получены повторить?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                new EventHandler<DialogResult>((sndr, ev) =>
                    {
                        if (ev == DialogResult.Yes)
                            GetDataSRV();
                        else
                            return;
                    }));
        }

        /// <summary>
        /// Обработка события того, что данные не получены (IsDataRecived == false), 
        /// вывод сообщения повторить запрос данных
        /// </summary>
        private void IsReload()
        {
            MessageBox.Show("Данные не были получены повторить?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                new EventHandler<DialogResult>((sndr, ev) =>
                {
                    if (ev == DialogResult.Yes)
                        LoadData();
                    else
                        return;
                }));
        }

        #endregion

        /// <summary>
        /// Загрузка данных с сервера для создания процесса с заголовком и позициями
        /// </summary>
        protected virtual void LoadData()
        {
            // Bases that need no selection (All, ByOldData, OnLine) create the job at once with
            // null IDs. Invalid matches no case and does nothing.
            switch (_jobBase)
            {
                case SmJobBase.All:
                    CreateNewJob(null);
                    break;

                case SmJobBase.ByClassifs:
                    GetModel().GetClassifsSRV(_model.BO, GetClassifsOrMatrixSRV_Completed);
                    break;

                case SmJobBase.ByMatrixClassifs:
                    GetModel().GetMatrixsSRV(_model.BO, GetClassifsOrMatrixSRV_Completed);
                    break;

                // Получить ID действующей планограммы и ее содержимое
                case SmJobBase.ByInventoryZones:
                case SmJobBase.ByPGUnits:
                    GetPGData();
                    break;

                case SmJobBase.ByOldData:
                case SmJobBase.OnLine:
                    CreateNewJob(null);
                    break;
            }
        }

        /// <summary>
        /// Создание процесса после получения данных с сервера 
        /// с созданием списка элементов для сбора
        /// </summary>
        protected void GetDataSRV_Completed(object sender, EventArgs e)
        {
            // Данные не были получены
            if (!GetModel().IsDataReaded)
            {
                // Возникло исключение на сервере
                if (GetModel().LastException != null)
                {
                    IsReloadByExeption();
                    return;
                }

                IsReloadData();
                return;
            }

            // The job is written to the database only after the server data has been read without
            // an error.
            CreateJobDB();
        }

        /// <summary>
        /// Сохранение базоввых данных 
        /// </summary>
        protected virtual void SaveBaseData(Callemex_Job procData)
        {
            // Common fields are filled first. The planogram ID is set afterwards, so it is the
            // current _pgID, or empty for bases that never set it.
            InitJob(procData, GetModel());

            procData.PlanogrammaID = _pgID;

            // Параметры отбора
            procData.JobBase = (int)_jobBase; // Выбранная база 
            switch (_jobBase)
            {
                case SmJobBase.ByClassifs:
                case SmJobBase.ByMatrixClassifs:
                    GetModel().InsertProcClassifOrMatrixs(_selClassOrMatrixs);
                    break;

                case SmJobBase.ByPGUnits:
                    GetModel().InsertPGUnits(_selPGUnits);
                    break;

                case SmJobBase.ByInventoryZones:
                    GetModel().InsertPGInvZones(_selPGInvZones);
                    break;
            }

            // The job reads back the selection the switch above has just stored.
            if ((procData.JobBase == (int)SmJobBase.ByClassifs) || (procData.JobBase == (int)SmJobBase.ByMatrixClassifs))
                // Выбранные классификаторы или матрицы классификаторов
                procData.Classifs = MainModel.GetProcClassifOrMatrixs(procData.JobBase == (int)SmJobBase.ByClassifs);
            else if (procData.JobBase == (int)SmJobBase.ByInventoryZones)    // Выбранные зоны инвентаризации
                procData.InvZones = MainModel.GetPGInvZones();
            else if (procData.JobBase == (int)SmJobBase.ByPGUnits)	        // Выбранные элементы план-ы
                procData.PgUnits = MainModel.GetPGUnits();
        }

        /// <summary>
        /// Инициализировать основные поля процесса
        /// </summary>
        /// <param name="procData">Процесс для инициализации полей</param>
        /// <param name="model">Модель процесса</param>
        public static void InitJob(Callemex_Job procData, MainModel model)
        {
            // Each call gets a fresh GUID and the local start time, so calling InitJob again on
            // the same job replaces both.
            procData.LocID = model.UserData.LocationId;
            procData.LocName = model.UserData.LocName;
            procData.DataBase = model.UserData.Database;
            procData.User = model.UserData.Login;
            procData.StartTime = DateTime.Now;
            procData.GUID = Guid.NewGuid().ToString();
        }
     }
}
