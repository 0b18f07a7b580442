using DraneRex.Objects;

namespace DraneRex.MARK
{
    public class MARKContinueModel : PROCModelContinue
    {
        public MARKModel MARKModel { get; }

        public string HeaderText => "Подсчёт кодов КИЗ";

        /// <summary>
        /// Документ - основание подсчёта
        /// </summary>
        public string DocText
        {
            get
            {
                Callemex_MARKJob job = MARKModel.ProcData;
                // The document name is shown only when the job says so, even if a document is
                // linked.
                if (job.IsShowDocInfo)
                    return job.NameDocProc;
                return "Без документа - основания";
            }
        }

        public string LabelText => "Приступить к подсчёту кодов КИЗ?";

        public MARKContinueModel(MARKModel model) : base(model, model.ProcData)
        {
            MARKModel = model;
        }

        public override void Refresh()
        {
            base.Refresh();
            // DocText is computed from ProcData on each read, so binding needs a change notice
            // after refresh.
            OnPropertyChanged(nameof(DocText));
        }
    }
}
