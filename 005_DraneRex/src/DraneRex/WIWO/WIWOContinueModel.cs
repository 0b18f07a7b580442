using DraneRex.Objects;

namespace DraneRex.WIWO
{
    public class WIWOContinueModel : PROCModelContinue
    {
        /// <summary>
        /// The model whose ProcData is the job to continue.
        /// </summary>
        public WIWOModel WIWOModel { get; }

        public string HeaderText => "Произвольный подсчёт";

        public WIWOContinueModel(WIWOModel model) : base(model, model.ProcData)
        {
            WIWOModel = model;
        }
    }
}
