/*
 * Handles each barcode scan during inventory, keeping the previous and current log rows. OnScan
 * copies the current row into the previous slot and runs the marking check. It then resolves the
 * code to an article barcode and quantity. A repeat of the last article updates the copied row.
 * Otherwise the previous row goes to the log, and the current row is filled from the article
 * database, the known unknowns or as a new unknown. Results are reported through the onGetBcData
 * callback.
 */
using Android.Hardware;
using Android.Views;
using Android.Widget;
using DraneRex.Objects;
using System;

namespace DraneRex.INVTF
{
    public class INVT_FBCData : PROCBCData
    {
        private INVTProcModel _model;

        /// <summary>
        /// Inventory data reached through the owning process model, used here to search the unknown
        /// articles.
        /// </summary>
        private INVT_FModel INVT_FModel => this._model.INVT_FModel;

        public INVT_FLogRow Current => this.CurData as INVT_FLogRow;

        public INVT_FLogRow Previose => this.PrevData as INVT_FLogRow;

        public INVT_FBCData(INVTProcModel model)
          : base(model)
        {
            this._model = model;
            // Both slots start as empty inventory rows so the casts in Current and Previose
            // succeed and the first scan has a row to copy.
            this.PrevData = new INVT_FLogRow();
            this.CurData = new INVT_FLogRow();
        }

        public void OnScan(
          string bCode,
          string comment,
          int qtyScan,
          EventHandler<Tuple<bool, string>> onGetBcData)
        {
            bool isWeight = this.IsWeight(bCode);
            // A copy is taken because CurData is emptied and refilled below; the copy's reading is
            // then replaced with the caller's qtyScan.
            this.PrevData = this.Current.Copy();
            this.PrevData.QuantityReading = qtyScan;
            bool isMark = false;
            bool isAlco = false;
            // A false result from the marking check ends the scan with CurData untouched.
            if (!this.OnScanMarked(bCode, out isMark, out isAlco, false, onGetBcData))
                return;
            this.CurData.Empty();
            Decimal quantity;
            DateTime dateTime;
            string barcode = this.MainModel.GetArticleByBarcode(bCode, out quantity, out dateTime);
            // A repeated barcode continues the same row unless the previous row was marked while
            // marking mode is on, so in that mode each marked item starts its own row.
            if (this.PrevData.Barcode == barcode && (!this.PrevData.IsMarked || !MainActivity.Instance.IsMark))
            {
                this.AddEqualPrevBC(isWeight, qtyScan, quantity, comment, onGetBcData);
            }
            else
            {
                // Only a previous row that has a barcode and IsPersist set is written to the log
                // before being replaced.
                if (!string.IsNullOrEmpty(this.PrevData.Barcode) && this.PrevData.IsPersist)
                    this._model.AddLogRow(qtyScan, comment, false);
                this.InitMainData(bCode, barcode, isWeight, quantity, isMark);
                CallemexBarCodeData bcDataDb = this.MainModel.GetBCDataDB(barcode);
                // With no database entry, the recorded unknowns are searched first, and only a
                // miss is handled as a new unknown article.
                if (bcDataDb == null)
                {
                    SmUnknownArticle find = this.INVT_FModel.Unknowns.Find(barcode);
                    if (find != null)
                        this.AddUnknownArticleData(find, bCode, isWeight, isMark, isAlco, onGetBcData);
                    else
                        this.AddUnknownArticle(bCode, onGetBcData);
                }
                else
                    this.AddIdentifiedArticle(bCode, barcode, isWeight, quantity, bcDataDb, isMark, isAlco, onGetBcData);
            }
        }

        private void AddEqualPrevBC(
          bool isWeight,
          int qtyScan,
          Decimal quantity,
          string comment,
          EventHandler<Tuple<bool, string>> OnGetBcData)
        {
            // Continues from the previous snapshot, whose reading OnScan set to qtyScan.
            this.CurData = this.Previose.Copy();
            this.CurData.IsWeight = isWeight;
            // Weighed repeats log the previous row and take the new quantity; counted repeats add
            // one to the copied reading, so qtyScan 4 becomes 5.
            if (isWeight)
            {
                if (!string.IsNullOrEmpty(this.PrevData.Barcode))
                    this._model.AddLogRow(qtyScan, comment, false);
                this.SetCurWeightQtyBC(quantity);
            }
            else
                ++this.CurData.QuantityReading;
            // Repeat scans always report success with an empty message.
            OnGetBcData((object)this, new Tuple<bool, string>(true, string.Empty));
        }

        protected override void InitMainData(
          string bCode,
          string barcode,
          bool isWeight,
          Decimal quantity,
          bool isMark)
        {
            this.CurData.Barcode = barcode;
            this.CurData.IsWeight = isWeight;
            if (isWeight)
            {
                this.SetCurWeightQtyBC(quantity);
                // A weighed scan still counts as a single reading.
                this.CurData.QuantityReading = Decimal.One;
            }
            else
            {
                this.CurData.QuantityReading = Decimal.One;
                this.CurData.QuantityBarcode = Decimal.One;
            }
            if (!isMark)
                return;
            // For marked items the scanned code is stored as the mark and the barcode field is
            // cleared.
            this.CurData.Mark = bCode;
            this.CurData.Barcode = string.Empty;
        }

        private void AddIdentifiedArticle(
          string bCode,
          string barcode,
          bool isWeight,
          Decimal quantity,
          CallemexBarCodeData bdata,
          bool isMark,
          bool isAlco,
          EventHandler<Tuple<bool, string>> OnGetBcData)
        {
            this.AddIdentifiedArticleData(bCode, barcode, isWeight, quantity, bdata, isMark, isAlco, OnGetBcData);
            // Cleared after the shared fill step, so the next repeat check in OnScan sees this row
            // as unmarked.
            this.CurData.IsMarked = false;
        }
    }
}
