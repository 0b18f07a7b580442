/*
 * View model for the continue page: it keeps the transfer model for the page's actions and builds
 * the header from a fixed caption followed by the document id.
 */
using DraneRex.Objects;

namespace DraneRex.IWFR
{
    public class IWFRContinueModel : PROCModelContinue
    {
        private MainModel MainModel
        {
            get
            {
                return IWFRModel.MainModel;
            }
        }

        public string HeaderText
        {
            get
            {
                return "Приём перемещения по накладной на перемещение\r\n" + IWFRModel.ProcData.DocID;
            }
        }

        public IWFRModel IWFRModel { get; }

        public IWFRContinueModel(IWFRModel model) : base(model, model.ProcData)
        {
            IWFRModel = model;
        }
    }
}
