using System;
using DraneRex.Objects;

namespace DraneRex.OINV
{
    /// <summary>
    /// Сканирование контроля остатков: повтор того же товара увеличивает количество текущей строки,
    /// другой товар записывает предыдущую строку в журнал
    /// </summary>
    public class OINVBCData : PROCBCData
    {
        private readonly OINVProcModel _model;

        private OINVModel OINVModel => _model.OINVModel;

        public OINVLogRow Current => CurData as OINVLogRow;

        public OINVLogRow Previose => PrevData as OINVLogRow;

        public OINVBCData(OINVProcModel model) : base(model)
        {
            _model = model;
            PrevData = new OINVLogRow();
            CurData = new OINVLogRow();
        }

        public void OnScan(string bCode, int qtyScan, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            bool isWeight = IsWeight(bCode);
            // Количество страницы относится к строке, которую новый скан записывает в журнал
            CurData.QuantityReading = qtyScan;
            // The current row, with the page quantity set, is kept as the previous row before the
            // new scan is checked.
            PrevData = Current.Copy();
            // On failure the current row stays as it was, with the page quantity applied.
            if (!OnScanMarked(bCode, out bool isMark, out bool isAlco, onGetBcData))
                return;
            CurData = new OINVLogRow();
            CurData.Empty();
            string barcode = MainModel.GetArticleByBarcodeDB(bCode, out decimal quantity);

            // A repeat of the same unmarked, non-weight barcode continues the previous row instead
            // of logging it. For example, a page quantity of 2 becomes 3.
            if (PrevData.Barcode == barcode && !PrevData.IsMarked && !isWeight)
            {
                CurData = Previose.Copy();
                CurData.QuantityReading++;
                onGetBcData(this, new Tuple<bool, string>(true, string.Empty));
                return;
            }
            // The previous row goes to the log only if it has a barcode and is persistable.
            if (!string.IsNullOrEmpty(PrevData.Barcode) && PrevData.IsPersist)
                _model.AddLogRow(Previose);

            // A packing-list barcode is checked on the server instead of being looked up among
            // local cards.
            if (MainModel.IsBarcodePK(bCode))
            {
                GetAndCheckPKSRV1(_model.ParentDlg, OINVModel.BO, bCode, OINVModel.ProcData.JobID.ToString(), OINVModel.SHORT_PROCNAME, onGetBcData);
                return;
            }

            InitMainData(bCode, barcode, isWeight, quantity, isMark);
            CallemexBarCodeData bcData = MainModel.GetBCDataDB(barcode);
            if (bcData != null)
            {
                AddIdentifiedArticle(bCode, bcData, isMark, isAlco, onGetBcData);
                return;
            }
            // A barcode already recorded as unknown reuses that entry; otherwise a new unknown is
            // added.
            SmUnknownArticle unknown = OINVModel.Unknowns.Find(barcode);
            if (unknown != null)
                AddUnknownArticleData(unknown, bCode, isWeight, isMark, isAlco, onGetBcData);
            else
                AddUnknownArticle(bCode, onGetBcData);
        }
    }
}
