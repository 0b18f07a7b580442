/*
 * Exposes the texts and flags for a continue screen, read on each access from the wrapped
 * ORSHModel and its ProcData. The header and prompt pick wording from the document type and
 * acceptance flag.
 */
using DraneRex.Objects;

namespace DraneRex.ORSH
{
    public class ORSHContinueModel: PROCModelContinue
    {
        private MainModel MainModel => ORSHModel.MainModel;

        public string DeliveryTimeStr => ORSHModel.ProcData.DeliveryTimeStr;

        public string HeaderText
        {
            get
            {
                // Three cases: DocType exactly "OC" (ordinal, case-sensitive) and not accepted,
                // "OC" and accepted, or any other value, null included, which takes the supplier
                // wording.
                if (ORSHModel.ProcData.DocType == "OC")
                {
                    if (!ORSHModel.ProcData.IsOCAccepted)
                        return "Отгрузка товаров по заказу от клиента\r\n" + ORSHModel.ProcData.DocID;
                    else
                        return "Подтверждение отгрузки товаров по заказу от клиента\r\n" + ORSHModel.ProcData.DocID;
                }
                else
                    return "Отгрузка товаров по заказу поставщику\r\n" + ORSHModel.ProcData.DocID;
            }
        }

        public string LabelText
        {
            get
            {
                // Uses the same three-way choice as HeaderText, so both texts should stay in step
                // when cases change.
                if (ORSHModel.ProcData.DocType == "OC")
                {
                    if (!ORSHModel.ProcData.IsOCAccepted)
                        return "Приступить к отгрузке товаров по заказу от клиента?";
                    else
                        return "Приступить к подтверждению отгрузки товаров по заказу от клиента?";
                }
                else
                    return "Приступить к отгрузке товаров по заказу поставщику?";
            }
        }

        public string ClientName => ORSHModel.ProcData.ClientNameFull;

        public ORSHModel ORSHModel { get; }

        public ORSHContinueModel(ORSHModel model): base(model, model.ProcData)
        {
            ORSHModel = model;
        }

        /// <summary>
        /// True only when MainModel.IsValidSupermagVersion("1.48") holds and DocType is "OC"; any
        /// other document type hides the status.
        /// </summary>
        public bool IsShowStatus => MainModel.IsValidSupermagVersion("1.48") && ORSHModel.ProcData.DocType == "OC";
    }
}
