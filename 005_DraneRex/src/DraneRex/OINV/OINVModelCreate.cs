using DraneRex.Objects;

namespace DraneRex.OINV
{
    /// <summary>
    /// Создание контроля остатков по выбранной базе (группы, номенклатуры, зоны инвентаризации, элементы планограммы)
    /// </summary>
    public class OINVModelCreate : PROCModelCreate
    {
        private readonly OINVModel _model;

        public OINVModelCreate(OINVModel model, SmJobBase jobBase) : base(model)
        {
            _model = model;
            _jobBase = jobBase;
        }

        public void Start() => LoadData();

        protected override void CreateNewJob(int[] ids)
        {
            var job = new Callemex_Job();
            SaveBaseData(job);
            _model.CreateJobDB(job);
        }
    }
}
