using System;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using Xamarin.Forms;
using MainModel = DraneRex.MainModel;

namespace DraneRex.IWTO
{
    public class IWTOBCData : Objects.PROCBCData
    {
        IWTOProcModel _model = null;

        IWTOModel IWTOModel => _model.IWTOModel;

        public IWTOLogRow Current => CurData as IWTOLogRow;

        public IWTOLogRow Previose => PrevData as IWTOLogRow;

        public IWTOBCData(IWTOProcModel model) : base(model)
        {
            _model = model;

            PrevData = new IWTOLogRow();
            CurData = new IWTOLogRow();
        }

        public void OnScan(string bCode, int qtyScan, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            var isWeight = IsWeight(bCode);
            // Saves the reading quantity on the outgoing row before it is copied into PrevData, so
            // the copy keeps the count.
            CurData.QuantityReading = qtyScan;
            PrevData = Current.Copy();

            //проверка марки
            var isMark = false;
            var isAlco = false;
            
            // Mark validation runs before CurData is cleared; if it fails, the scan is rejected
            // and the current row stays as it was.
            if (!OnScanMarked(bCode, out isMark, out isAlco, onGetBcData)) return;
            
            CurData.Empty();
            decimal barCodeQty;
            var barCodeArt = MainModel.GetArticleByBarcodeDB(bCode,out barCodeQty);

            // A repeat of the previous article is merged into the same row, but not for weight
            // items, and not for marked items while mark moving is on.
            if (PrevData.Barcode == barCodeArt && (!PrevData.IsMarked || !MainActivity.Instance.IsMarkMoving) &&
                !IWTOModel.MainModel.IsWeight(PrevData.Barcode, true))
            {
                AddEqualPrevBC(bCode, barCodeArt, isWeight, barCodeQty, isMark, isAlco, onGetBcData);
                return;
            }

            // The previous row is written to the log only once the next scan moves on to a
            // different article.
            if (!string.IsNullOrEmpty(PrevData.Barcode) && PrevData.IsPersist)
            {
                _model.AddLogRow(Previose);
            }

            // PK barcodes go to the server check and skip the local article lookup.
            if (MainModel.IsBarcodePK(bCode))
            {
                GetAndCheckPKSRV1(_model.ParentDlg, IWTOModel.BO, bCode, IWTOModel.ProcData.GUID, "IWTO", onGetBcData);
                return;
            }

            InitMainData(bCode, barCodeArt, isWeight, barCodeQty, isMark);

            var bcData = _model.GetBCDataDB(barCodeArt);

            if (bcData == null)
            {
                // Articles already recorded as unknown are re-added locally with no further server
                // call.
                var unk = IWTOModel.Unknowns.Find(barCodeArt);
                if (unk != null)
                {
                    AddUnknownArticleData(unk, bCode, isWeight, isMark, isAlco, onGetBcData);
                    return;
                }
                GetAndCheckPKSRV2(_model.ParentDlg, IWTOModel.BO, bCode, IWTOModel.ProcData.GUID, "IWTO", true, 
                    (sndr, ev) =>
                    {
                        // A non-empty message from the server check is passed on; otherwise the
                        // barcode is recorded as an unknown article.
                        if (ev.Item2 != null && !string.IsNullOrEmpty(ev.Item2))
                        {
                            onGetBcData(this, new Tuple<bool, string>(ev.Item1, ev.Item2));
                        }
                        else
                        {
                            AddUnknownArticle(bCode, onGetBcData);
                        }
                    });
                return;
            } 

            AddIdentifiedArticle(bCode, bcData, isMark, isAlco, onGetBcData);
        }

        //Добавление к деже добавленному штрихкоду
        void AddEqualPrevBC(string bCode, string barcode, bool isWeight, decimal quantity, bool isMark, bool isAlco, EventHandler<Tuple<bool, string>> OnGetBcData)
        {
            CurData = Previose.Copy();
            CurData.IsWeight = isWeight;
            // A weight barcode carries its own quantity, so the earlier row is logged and this
            // scan's quantity replaces the reading instead of being added.
            if (isWeight)
            {
                if (!string.IsNullOrEmpty(PrevData.Barcode))
                {
                    _model.AddLogRow(Previose);
                }
                SetCurWeightQtyBC(quantity);
            }
            else
            {
                Current.QuantityReading++;
            }
            var bcData = _model.GetBCDataDB(barcode);
            // With no spec data for the article the upper limit is 0.
            var topQty = bcData == null ? 0 : bcData.Quantity;
            TryAddQty(bCode, topQty, isMark, isAlco, (sndr1, result) =>
            {
                OnGetBcData(this, new Tuple<bool, string>(result, string.Empty));
            });
        }
    }

    public class IWTOLogRow : PROCLogRow, System.ComponentModel.INotifyPropertyChanged
    {
        public IWTOLogRow() : base()
        {
            Empty();
        }

        public IWTOLogRow(int numRow, string barcode, string article, string subarticle, string shortName,
            decimal quantityBarcode, decimal quantityReading,
            DateTime datetime, bool isPersist, bool isShowCheck, int measurementId, string docPK, int idPK,
            bool isMarked, string markCode, bool isOSU, bool isAlcohol, bool isNonMarkRemain) :
            base(numRow, barcode, article, subarticle, shortName, quantityBarcode, quantityReading, string.Empty, datetime,
                isPersist, isShowCheck, measurementId, 0, DateTime.MinValue, docPK, idPK, isMarked, markCode, isOSU, isAlcohol, isNonMarkRemain)
        {
        }

        /// <summary>
        /// Field-by-field copy, so PrevData and CurData never share one row instance.
        /// </summary>
        public IWTOLogRow Copy()
        {
            return new IWTOLogRow(NumRow, Barcode, Article, SubArticle, ShortName, QuantityBarcode, QuantityReading,
                TimeScan,
                IsPersist, IsShowCheck, MasurementId, DocPK, IdPK, IsMarked, Mark, IsOSU, IsAlcohol, IsNonMarkRemain);
        }
    }

    public class IWTOSpecRow : PROCSpecRow
    {
        public decimal QuantityShiped { get; set; }


        /// <summary>
        /// Deviation is scanned plus already shipped minus required, e.g. 3 scanned + 2 shipped - 6
        /// required = -1.
        /// </summary>
        public string QuantityDeviatonStr =>
            ServiceFunc.ToQuantityStr(QuantityScan - Quantity + QuantityShiped);

        public override string Title => string.IsNullOrEmpty(Article)
            ? "Неизвестный штрихкод"
            : ShortName;

        public string QuantityShipedStr =>
            ServiceFunc.ToQuantityStr(QuantityShiped);


        public Color RowColor
        {
            get
            {

                // Checks run in order: an exact match is green, an excess is gold, a partial scan
                // is turquoise, and nothing scanned gets the edit color.
                if (Quantity == QuantityScan + QuantityShiped)
                    return Color.PaleGreen;

                if (QuantityScan + QuantityShiped - Quantity > 0)
                    return Color.Gold;

                if (QuantityScan > 0)
                    return Color.PaleTurquoise;

                return Controls.BaseControl.EditColor;
            }
            // The setter ignores its value and only raises change notification, so assigning
            // anything makes the bindings re-read the computed color.
            set { OnPropertyChanged(nameof(RowColor)); }
        }

        public override Color BackColor
        {
            // A selected row always shows the selection background, whatever its quantity state.
            get  { return IsSelected ? Controls.BaseControl.BackGroundColor : RowColor; }
            set
            {
                // Notifies all three properties because RowColor and ArticleFA depend on the same
                // row state as BackColor.
                OnPropertyChanged(nameof(BackColor));
                OnPropertyChanged(nameof(RowColor));
                OnPropertyChanged(nameof(ArticleFA));
            }
        }
    }

    public class IWTOContinueModel : PROCModelContinue
    {
        MainModel MainModel => IWTOModel.MainModel;

        public string NameStoreTo => IWTOModel.ProcData.LocNameTo;

        public string HeaderText => "Отгрузка перемещения по складскому требованию\r\n" + IWTOModel.ProcData.DocID;

        public IWTOModel IWTOModel { get; }

        public IWTOContinueModel(IWTOModel model) : base(model, model.ProcData)
        {
            IWTOModel = model;
        }
    }
}
