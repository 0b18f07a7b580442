using System;
using DraneRex.Objects;

namespace DraneRex.WIWO
{
    /// <summary>
    /// Разбор отсканированного штрихкода произвольного подсчёта
    /// </summary>
    public class WIWOBCData : PROCBCData
    {
        private readonly WIWOProcModel _model;

        public WIWOLogRow Current => CurData as WIWOLogRow;

        public WIWOBCData(WIWOProcModel model) : base(model)
        {
            _model = model;
            PrevData = new WIWOLogRow();
            CurData = new WIWOLogRow();
        }

        /// <summary>
        /// The row filled by the previous scan goes to the log; a repeat of the same barcode (not weight) adds to it instead
        /// </summary>
        public void OnScan(string bCode, int qtyScan, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            bool isWeight = IsWeight(bCode);
            // The quantity entered for the row on screen is stored first, so the copy taken next
            // carries it.
            CurData.QuantityReading = qtyScan;
            // A copy, so clearing CurData below leaves PrevData intact.
            PrevData = Current.Copy();
            if (!OnScanMarked(bCode, out bool isMark, out bool isAlco, onGetBcData)) return;

            decimal barCodeQty;
            string barCodeArt = MainModel.GetArticleByBarcodeDB(bCode, out barCodeQty);
            // A repeat means a filled scan page and the previous row's Barcode equal to the
            // article found; weight and marked goods always start a new row.
            if (_model.IsFillScanPage && PrevData.Barcode == barCodeArt && !isWeight && !isMark)
            {
                CurData.QuantityReading++;
                onGetBcData(this, new Tuple<bool, string>(true, string.Empty));
                return;
            }
            // The previous row reaches the log only when the scan page was filled.
            if (_model.IsFillScanPage)
                _model.AddLogRow((WIWOLogRow)PrevData);
            CurData.Empty();
            InitMainData(bCode, barCodeArt, isWeight, barCodeQty, isMark);

            CallemexBarCodeData bcData = MainModel.GetBCDataDB(barCodeArt);
            // Without barcode data the scan is added as an unknown article.
            if (bcData == null)
                AddUnknownArticle(bCode, onGetBcData);
            else
                AddIdentifiedArticle(bCode, bcData, isMark, isAlco, onGetBcData);
        }
    }
}
