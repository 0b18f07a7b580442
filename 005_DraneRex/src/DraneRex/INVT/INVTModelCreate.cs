using System;
using DraneRex.Dialogs;
using DraneRex.Objects;

namespace DraneRex.INVT
{
    /// <summary>
    /// Создание инвентаризации: полная или по строгому списку с выбранной базой
    /// </summary>
    public class INVTModelCreate : PROCModelCreate
    {
        private static readonly string[] Bases = { "Полная инвентаризация", "По строгому списку: по группам товаров", "По строгому списку: по номенклатурам",
            "По строгому списку: по зонам инвентаризации", "По строгому списку: по элементам планограммы" };
        /// <summary>
        /// Index-aligned with Bases: the list index the user picks selects the job base here, so
        /// both arrays must be reordered together.
        /// </summary>
        private static readonly SmJobBase[] BaseValues = { SmJobBase.All, SmJobBase.ByClassifs, SmJobBase.ByMatrixClassifs, SmJobBase.ByInventoryZones, SmJobBase.ByPGUnits };

        private readonly INVTModel _model;
        private Callemex_INVTJob _job;
        private int[] _ids;
        private CallemexBarCodeData[] _cards;
        private ListBoxSelectDlg _baseDlg;

        public INVTModelCreate(INVTModel model) : base(model)
        {
            _model = model;
        }

        /// <summary>
        /// Выбор вида инвентаризации; отказ от выбора завершает процесс
        /// </summary>
        public void Start()
        {
            _baseDlg = new ListBoxSelectDlg("Инвентаризация", Bases, (sndr, item) =>
            {
                // The callback can arrive more than once. Clearing _baseDlg before popping makes
                // any later call a no-op, so the modal is popped only once.
                if (_baseDlg == null) return;
                _baseDlg = null;
                GetParent().Navigation.PopModalAsync();
                // A null item means the choice was declined, so the process is marked as not
                // started.
                if (item == null)
                {
                    _model.ProcStarted = false;
                    return;
                }
                _jobBase = BaseValues[(int)item.Value];
                LoadData();
            });
            GetParent().Navigation.PushModalAsync(_baseDlg);
        }

        protected override void CreateNewJob(int[] ids)
        {
            _ids = ids;
            GetDataSRV();
        }

        protected override void GetDataSRV()
        {
            // The cards are kept until CreateJobDB stores them together with the job.
            _model.GetCardsSRV(_jobBase, _ids, _pgID, (sndr, cards) =>
            {
                _cards = cards;
                GetDataSRV_Completed(sndr, EventArgs.Empty);
            });
        }

        protected override void CreateJobDB()
        {
            // Every base except All is a strict list.
            _job = new Callemex_INVTJob { IsStrictList = _jobBase != SmJobBase.All };
            SaveBaseData(_job);
            _model.CreateJobDB(_job, _cards);
        }
    }
}
