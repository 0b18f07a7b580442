/*
 * Turns the header data of a receiving process into labels and visibility switches for a continue
 * screen. Every property reads ORCVModel.ProcData on each access and nothing is cached, so the
 * values follow whatever ProcData holds when a property is read.
 */
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.ORCV {
    public class ORCVContinueModel : PROCModelContinue {

        MainModel MainModel => ORCVModel.MainModel;

        public string DeliveryTimeStr {
            get {
                string str = ORCVModel.ProcData.SupplyDateTimeStr;
                if(string.IsNullOrEmpty(str)) {
                    return "Не задано";
                }
                return str;
            }
        }


        public bool IsMultiOR { get => ORCVModel.ProcData.IsMultiOR; }

        public bool IsOneOR { get => !IsMultiOR; }


        /// <summary>
        /// A group of orders shows the order count; a single order shows its document id on a
        /// second line.
        /// </summary>
        public string HeaderText {
            get {
                if (IsMultiOR) {
                    return string.Format("Приём товаров по группе заказов ({0})", ORCVModel.ProcData.CountOR);
                }
                else {
                    return "Приём товаров по заказу\r\n" + ORCVModel.ProcData.DocID;
                }
            }
        }


        public ImageSource StatusImage { get => ServiceFunc.GetImageSource(ORCVModel.ProcData.State); }

        public string StatusName { get => ServiceFunc.GetStatusName(ORCVModel.ProcData.State);}

        public string ClientName { get => ORCVModel.ProcData.ClientName;}

        /// <summary>
        /// True only for a single order that has a WEUI document id or at least one supply
        /// document, so group receiving never counts as WE.
        /// </summary>
        public bool IsWE {
            get {
                return IsOneOR
                    && (!string.IsNullOrEmpty(ORCVModel.ProcData.DocWEUIID)
                    || ORCVModel.ProcData.DocsSupply != null &&  ORCVModel.ProcData.DocsSupply.Count > 0);
            }
        }
        /// <summary>
        /// Falls back to the UPD label, even when IsWE is false. TypeWEUI does the opposite and
        /// gives the invoice label for anything other than "UI".
        /// </summary>
        public string NameTypeWEUI => ((IsWE && ORCVModel.ProcData.DocWEUIType == "WE") ? "Накл. поставщика" : "УПД");

        /// <summary>
        /// Several supply documents collapse to a count, so three give "документов: 3". Otherwise
        /// the supplier document id is shown with the WEUI id in brackets, or the WEUI id alone,
        /// which may be empty.
        /// </summary>
        public string NameWE {
            get {
                if(ORCVModel.ProcData.DocsSupply != null && ORCVModel.ProcData.DocsSupply.Count >1)
                    return "документов: " + ORCVModel.ProcData.DocsSupply.Count.ToString();

                if (!string.IsNullOrEmpty(ORCVModel.ProcData.DocSupplID)) {
                    return ORCVModel.ProcData.DocSupplID + " (" + ORCVModel.ProcData.DocWEUIID + ")";
                }
                else {
                    return ORCVModel.ProcData.DocWEUIID;
                }
            }
        }

        public string TypeWEUI {
            get {
                if (ORCVModel.ProcData.DocWEUIType == "UI") {
                    return "УПД";
                }
                else {
                    return "Накладная поставщика";
                }
            }
        }

        public bool IsNotCheckORQty => ORCVModel.ProcData.IsNotCheckORQty;
        /// <summary>
        /// Also needs a document name, so with IsNotCheckORQty set but no supply documents and no
        /// ids the result is false.
        /// </summary>
        public bool IsNotCheckORQtyEx => IsNotCheckORQty
                    && !string.IsNullOrEmpty(NameWE);

        public bool IsCheckKIZWEUI => ORCVModel.ProcData.IsCheckKIZWEUI;
        public bool IsCheckKIZOnlyUI => ORCVModel.ProcData.IsCheckKIZOnlyUI;

        public bool IsFixCauseDivergence => ORCVModel.ProcData.IsFixCauseDivergence;

        public ORCVModel ORCVModel { get; }
        public ORCVContinueModel(ORCVModel model) : base(model, model.ProcData) {
            ORCVModel = model;
        }
    }
}
