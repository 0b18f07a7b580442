/*
 * Handles each barcode scan during inventory. It first snapshots the current log row as the
 * previous one, then either extends that row when the same barcode is scanned again or starts a
 * new row. A new row is filled from the local barcode database if possible, then from the stored
 * unknown articles, and last from a server lookup. A PK code goes to the PK check instead, unless
 * strict-list mode is on. Every outcome is reported through the onGetBcData callback, which the
 * server path invokes from inside its own response handler.
 */
using System;

using DraneRex.Controls;
using DraneRex.Dialogs;
using DraneRex.Objects;
using DraneRex.Scanner;

namespace DraneRex.INVT
{
    public class INVTBCData : PROCBCData
    {
        INVTProcModel _model;

        INVTModel INVTModel => _model.INVTModel;
        bool IsStrictList => _model.INVTModel.ProcData.IsStrictList;

        public INVTLogRow Current => CurData as INVTLogRow;
        public INVTLogRow Previose => PrevData as INVTLogRow;

        /// <summary>
        /// Both rows start as empty INVTLogRow objects, so the first scan has a current row to copy
        /// into PrevData.
        /// </summary>
        public INVTBCData(INVTProcModel model) : base(model)
        {
            _model = model;
            PrevData = new INVTLogRow();
            CurData = new INVTLogRow();
        }

        public void OnScan(string bCode, string comment, int qtyScan, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            var isWeight = IsWeight(bCode);
            // PrevData becomes a separate copy, so clearing and refilling CurData below leaves the
            // snapshot intact; its QuantityReading is then overwritten with qtyScan.
            PrevData = Current.Copy();
            PrevData.QuantityReading = qtyScan;
            bool isMark = false;
            bool isAlco = false;
            // When the mark check fails, processing stops here; PrevData has already been
            // replaced, but CurData is not cleared.
            if (!OnScanMarked(bCode, out isMark, out isAlco, false, onGetBcData))
                return;

            CurData.Empty();

            var barcode = MainModel.GetArticleByBarcode(bCode, out decimal quantity, out DateTime date, out SMBarcodeType barcodeType);

            // A repeat needs the same resolved barcode, a previous row that is unmarked (or mark
            // mode off), and a previous barcode that is not a weight barcode; otherwise a new row
            // is started.
            if (PrevData.Barcode == barcode && (!PrevData.IsMarked || !MainActivity.Instance.IsMark) && !INVTModel.MainModel.IsWeight(PrevData.Barcode, true))
            {
                AddEqualPrevBC(isWeight, qtyScan, quantity, comment, onGetBcData);
            }
            else
            {
                // Before a different code starts a new row, the previous row is logged, but only
                // if it has a barcode and is flagged to persist.
                if (!string.IsNullOrEmpty(PrevData.Barcode) && PrevData.IsPersist)
                    _model.AddLogRow(qtyScan, comment, false);

                // PK codes skip article lookup, except in strict-list mode, where they are treated
                // like any other barcode.
                if (MainModel.IsBarcodePK(bCode) && !INVTModel.ProcData.IsStrictList)
                {
                    GetAndCheckPKSRV(_model.ParentDlg, INVTModel.BO, bCode, INVTModel.ProcData.JobID.ToString(), "INVT", onGetBcData);
                }
                else
                {
                    InitMainData(bCode, barcode, isWeight, quantity, isMark);
                    var bdata = MainModel.GetBCDataDB(barcode);
                    if (bdata is null)
                    {
                        // Articles added to Unknowns by an earlier server lookup in strict-list
                        // mode are found here without another server call.
                        var unknownArticle = INVTModel.Unknowns.Find(barcode);
                        if (unknownArticle != null)
                        {
                            AddUnknownArticleData(unknownArticle, bCode, isWeight, isMark, isAlco, onGetBcData);
                        }
                        else
                        {
                            GetArticleByBarcodeSRV(bCode, barcode, isWeight, quantity, isMark, isAlco, barcodeType, onGetBcData);
                        }
                        // This runs once the server call returns, not inside its callback, and
                        // marks the new row as not to be persisted in strict-list mode.
                        if (IsStrictList)
                            CurData.IsPersist = false;
                    }
                    else
                    {
                        AddIdentifiedArticle(bCode, barcode, isWeight, quantity, bdata, isMark, isAlco, onGetBcData);
                    }
                }
            }
        }

        /// <summary>
        /// The repeated row is rebuilt from Previose, whose QuantityReading was set to qtyScan;
        /// with qtyScan 3 and a piece barcode, the row reads 4. A weight barcode logs the previous
        /// row first and then takes its quantity from the scanned weight.
        /// </summary>
        void AddEqualPrevBC(bool isWeight, int qtyScan, decimal quantity, string comment, EventHandler<Tuple<bool, string>> OnGetBcData)
        {
            CurData = Previose.Copy();
            CurData.IsWeight = isWeight;
            if (isWeight)
            {
                if (!string.IsNullOrEmpty(PrevData.Barcode))
                    _model.AddLogRow(qtyScan, comment, false);
                SetCurWeightQtyBC(quantity);
            }
            else
                CurData.QuantityReading++;
            OnGetBcData.Invoke(this, new Tuple<bool, string>(true, string.Empty));
        }

        /// <summary>
        /// A fresh row always starts with one reading; non-weight rows also get barcode quantity 1.
        /// For a mark scan, the raw scanned code is kept as the mark and the barcode is left empty.
        /// </summary>
        protected override void InitMainData(string bCode, string barcode, bool isWeight, decimal quantity, bool isMark)
        {
            CurData.Barcode = barcode;
            CurData.IsWeight = isWeight;
            if (isWeight)
            {
                SetCurWeightQtyBC(quantity);
                CurData.QuantityReading = 1;
            }
            else
            {
                CurData.QuantityReading = 1;
                CurData.QuantityBarcode = 1;
            }
            if (isMark)
            {
                CurData.Mark = bCode;
                CurData.Barcode = string.Empty;
            }
        }

        /// <summary>
        /// The response array is read by position: index 2 carries a PK value, and index 0 carries
        /// article data. When neither is usable, the local database is queried again with its
        /// second argument set to true. User-type barcodes that stay unresolved produce the
        /// invalid-barcode message instead of an unknown article.
        /// </summary>
        void GetArticleByBarcodeSRV(string bCode, string barcode, bool isWeight, decimal quantity, bool isMark, bool isAlco, SMBarcodeType barcodeType,
                                   EventHandler<Tuple<bool, string>> OnGetBcData)
        {
            MainModel.GetArticleByBarcodeSRV(barcode, INVTModel.BO, !IsStrictList, (sndr, res) =>
            {
                string sPK = string.Empty;
                if (res != null && res.Length > 2 && res[2] != null)
                    sPK = res[2].ToString();
                if (!string.IsNullOrEmpty(sPK))
                {
                    // The PK value from the server is prefixed with "PK|" before being passed to
                    // the same PK check used for scanned PK codes.
                    sPK = "PK|" + sPK;
                    GetAndCheckPKSRV(_model.ParentDlg, INVTModel.BO, sPK, INVTModel.ProcData.JobID.ToString(), "INVT", OnGetBcData);
                    return;
                }
                if (res != null && res.Length > 1 && res[0] != null)
                {
                    var artData = AddArticleDataFromSRV(res, isWeight);
                    // For mark scans, this restores the barcode that InitMainData cleared.
                    if (isMark)
                        CurData.Barcode = barcode;
                    else
                        CurData.IsMarked = false;

                    if (IsStrictList)
                    {
                        // This entry is added before the null check on artData, so it is stored
                        // even when the User-type branch rejects the barcode.
                        INVTModel.Unknowns.Add(new SmUnknownArticle(CurData.Barcode, CurData.Article, CurData.SubArticle,
                                               CurData.QuantityBarcode, CurData.ShortName));
                    }
                    if (artData == null && barcodeType == SMBarcodeType.User)
                    {
                        InvalidUnknownBarcodeMsg(bCode, OnGetBcData);
                        return;
                    }
                    InputArticleDataFromSRV(bCode, artData, isMark, isAlco, OnGetBcData);
                }
                else
                {
                    var bdata = MainModel.GetBCDataDB(barcode, true);
                    if (bdata is null)
                    {
                        if (barcodeType == SMBarcodeType.User)
                        {
                            InvalidUnknownBarcodeMsg(bCode, OnGetBcData);
                            return;
                        }
                        AddUnknownArticle(bCode, OnGetBcData);
                    }
                    else
                        AddIdentifiedArticle(bCode, barcode, isWeight, quantity, bdata, isMark, isAlco, OnGetBcData);
                }
            });
        }

        /// <summary>
        /// Shared by the local-database path in OnScan and by the fallback inside the server
        /// callback.
        /// </summary>
        void AddIdentifiedArticle(string bCode, string barcode, bool isWeight, decimal quantity, CallemexBarCodeData bdata,
                                 bool isMark, bool isAlco, EventHandler<Tuple<bool, string>> OnGetBcData)
        {
            AddIdentifiedArticleData(bCode, barcode, isWeight, quantity, bdata, isMark, isAlco, OnGetBcData);
            // An identified article is logged as unmarked unless a mark code was scanned.
            if (!isMark)
                CurData.IsMarked = false;
        }
    }
}
