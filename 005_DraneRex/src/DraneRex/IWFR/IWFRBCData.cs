/*
 * Handles one scanned barcode while a transfer is being received, working on two log rows:
 * `CurData`, the row being built, and `PrevData`, a snapshot of the row it replaces. `OnScan`
 * takes the snapshot first and runs the marking check. It then resolves the barcode to an article
 * code and picks one path: a repeated scan updates the previous row, a serial-style code goes to
 * the server check, a known article is added from local data, or an unknown code is looked up
 * locally and then on the server. Every path reports through the caller's `onGetBcData` callback
 * as a success flag plus a message. The quantity dialog override asks for a typed quantity on
 * positions already in the document spec.
 */
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using System;

namespace DraneRex.IWFR
{
    public class IWFRBCData : PROCBCData
    {
        private IWFRProcModel _model;
        private IWFRModel IWFRModel
        {
            get
            {
                return _model.IWFRModel;
            }
        }

        public IWFRLogRow Current
        {
            get
            {
                return CurData as IWFRLogRow;
            }
        }

        public IWFRLogRow Previose
        {
            get
            {
                return PrevData as IWFRLogRow;
            }
        }
        public IWFRBCData(IWFRProcModel model): base(model)
        {
            _model = model;
            PrevData = new IWFRLogRow();
            CurData = new IWFRLogRow();
        }

        /// <summary>
        /// Entry point for each scan; `qtyScan` is written into the outgoing row before that row is
        /// snapshotted into `PrevData`.
        /// </summary>
        public void OnScan(string bCode, int qtyScan, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            // Weight is decided from the raw scanned code, before it is resolved to an article
            // barcode.
            bool isWeight = IsWeight(bCode);
            CurData.QuantityReading = (decimal)qtyScan;
            // The snapshot must come before `CurData.Empty()` below, otherwise the previous row's
            // data would be lost.
            PrevData = Current.Copy();
            bool isMark = false;
            bool isAlco = false;
            // When the marking check returns false the scan stops here, and `CurData` keeps its
            // values.
            if (!OnScanMarked(bCode, out isMark, out isAlco, onGetBcData))
            {
                return;
            }
            CurData.Empty();
            decimal pQuant = 0;
            // The returned code, not the raw scan, is compared with `PrevData.Barcode`; `pQuant`
            // is the quantity stored for that barcode.
            string barcode = MainModel.GetArticleByBarcodeDB(bCode, out pQuant);
            // A repeat of a marked item while mark moving is on skips the repeat-scan path and
            // goes on as a new row; a repeat of a non-weight item is merged into the previous row
            // instead.
            if (PrevData.Barcode == barcode && PrevData.IsMarked && MainActivity.Instance.IsMarkMoving )
            {
                
            }
            else if (PrevData.Barcode == barcode && !IWFRModel.MainModel.IsWeight(PrevData.Barcode, true))
            {
                AddEqualPrevBC(bCode, barcode, isWeight, pQuant, isMark, isAlco, onGetBcData);
                return;
            }
            // The previous row is written to the log only if it had a barcode and is flagged
            // persistent.
            if (!String.IsNullOrEmpty(PrevData.Barcode) && PrevData.IsPersist)
            {
                _model.AddLogRow(Previose);
            }
            //Если Серийник
            if (MainModel.IsBarcodePK(bCode))
            {
                GetAndCheckPKSRV1(_model.ParentDlg, IWFRModel.BO, bCode, IWFRModel.ProcData.GUID, "IWFR", onGetBcData);
                return;
            }
            InitMainData(bCode, barcode, isWeight, pQuant, isMark); //данные по идентифицированному штрихкоду
            //Получаем все данные по штрихкоду из БД локальной
            CallemexBarCodeData bdata = _model.GetBCDataWithLayoutDB(barcode, true);
            if (bdata == null)
            {//Не опознанный штрихкод (проверка по базе локальной)
                //Получаем данные по неопознанному по базе локальной
                SmUnknownArticle unknown = IWFRModel.Unknowns.Find(barcode);
                if (unknown != null)
                {
                    AddUnknownArticleData(unknown, bCode, isWeight, isAlco, isMark, onGetBcData);
                    return;
                }
                //Получаем данные по неопознанному по базе серверной
                GetAndCheckPKSRV2(_model.ParentDlg, IWFRModel.BO, bCode, IWFRModel.ProcData.GUID, "IWFR", true, (object sndr, Tuple<bool, string, string> ev) =>
                {
                    if (ev.Item2 != null && !String.IsNullOrEmpty(ev.Item2))
                    {
                        onGetBcData(this, new Tuple<bool, string>(ev.Item1, ev.Item2));
                    }
                    else
                    {
                        AddUnknownArticle(bCode, onGetBcData);
                    }
                });
            }
            else
            {//идентифицированный штрихкод
                AddIdentifiedArticle(bCode, bdata, isMark, isAlco, onGetBcData);
            }
        }

        /// <summary>
        /// Refreshes layout, remaining stock and show level from the server before adding, but only
        /// when the barcode has a layout and the version check passes. `AddIdentifiedArticle` is
        /// called exactly once on every branch. A null server result keeps the locally stored
        /// layout data.
        /// </summary>
        protected void AddIdentifiedArticleData(string bCode, CallemexBarCodeData bdata, bool isMark, bool isAlco,  EventHandler<Tuple<bool, string>> OnGetBcData)
        {
            if (!String.IsNullOrEmpty(bdata.Layout) && MainModel.IsValidSupermagVersion("1.55")) //получаем остаток места хранения существующей паллеты
            {
                MainModel.GetArticleLayoutRemain(IWFRModel.BO, bdata.Article, IWFRModel.ProcData.LocID, (object sndr, CallemexLayoutRemain res) =>
                {
                    if (res != null)
                    {
                        bdata.Layout = res.Description;
                        bdata.Remain = res.Remain;
                        bdata.ShowLevel = res.ShowLevel;
                        AddIdentifiedArticle(bCode, bdata, isMark, isAlco, OnGetBcData);
                    }
                    else
                    {
                        AddIdentifiedArticle(bCode, bdata, isMark, isAlco, OnGetBcData);
                    }
                });
            }
            else
            {
                AddIdentifiedArticle(bCode, bdata, isMark, isAlco, OnGetBcData);
            }
        }
        /// <summary>
        /// Builds the new row from the previous one. A weight item logs the previous row and takes
        /// its quantity from `quantity`; any other item adds one to the reading, for example 3
        /// becomes 4. The document quantity is 0 when there is no local data, and the callback
        /// always carries an empty message.
        /// </summary>
        private void AddEqualPrevBC(string bCode, string barcode, bool isWeight, decimal quantity, bool isMark, bool isAlco, EventHandler<Tuple<bool, string>> OnGetBcData)
        {
            CurData = Previose.Copy();
            CurData.IsWeight = isWeight;
            if (isWeight)
            {
                if (!String.IsNullOrEmpty(PrevData.Barcode))
                {
                    _model.AddLogRow(Previose);
                }
                SetCurWeightQtyBC(quantity);
            }
            else
            {
                CurData.QuantityReading++;
            }
            CallemexBarCodeData bdata = _model.GetBCDataWithLayoutDB(barcode);
            decimal quantDoc = bdata == null ? 0 : bdata.Quantity;
            TryAddQty(bCode, quantDoc, isMark, isAlco, (object sndr1, bool result) =>
            {
                OnGetBcData(this, new Tuple<bool, string>(result, String.Empty));
            });
        }

        /// <summary>
        /// Opens the quantity dialog only for barcodes already in the spec; other barcodes go to
        /// the base dialog.
        /// </summary>
        protected override void InputQuantityDlg(string barcode, EventHandler<bool> onGetBcData)
        {
            IWFRProcDlg dlg = (IWFRProcDlg)_model.ParentDlg;
            IWFRProcPageSpec procSpec = dlg.SpecPage;
            procSpec.ReloadSpec();
            if (procSpec.FindInSpec(barcode, false)) //вводим для существующей позиции в накладной
            {
                IWFRSelectQuantityDlg inputQuantityIWFRDlg = dlg.InputQuantityIWFRDlg;
                // `dlg.InputQuantityIWFRDlg` holds the dialog while it is open, so a second
                // request while one is showing reports false.
                if (inputQuantityIWFRDlg == null && dlg != null)
                {
                    Callemex_Barcode bc = new Callemex_Barcode();
                    bc.Type = 0;
                    bc.Barcode = barcode;
                    bc.Quantity = -1;//признак того даже нуля в текстовом поле еще нет однозначно
                    inputQuantityIWFRDlg = new IWFRSelectQuantityDlg(_model, procSpec.CurrentItem, bc, (object sndr, Callemex_Barcode qty) =>
                    {
                        CurData.IsWeight = true;
                        CurData.QuantityBarcode = qty.Quantity;
                        // Succeeds only for a positive quantity, so cancelling or entering zero
                        // counts as failure.
                        onGetBcData(this, (CurData.QuantityBarcode > 0));

                        dlg.Navigation.PopModalAsync();
                        // Clearing the reference lets the next request open a new dialog.
                        dlg.InputQuantityIWFRDlg = null;
                    });
                    dlg.Navigation.PushModalAsync(inputQuantityIWFRDlg);
                }
                else
                {
                    onGetBcData(this, false);
                }
            }
            else
            {
                base.InputQuantityDlg(barcode, onGetBcData); 
            }
        }
    }
}
