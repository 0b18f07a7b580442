using System;
using System.Linq;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Scanner;
using DraneRex.Server;
using Xamarin.Forms;

namespace DraneRex.Objects
{
    /// <summary>
    /// Логика сканирования процесса: текущие и предыдущие данные, марки, упаковочные листы, контроль количества.
    /// </summary>
    public class PROCBCData
    {
        private readonly PROCProcModel _procModel;

        public PROCLogRow CurData { get; set; }
        public PROCLogRow PrevData { get; set; }
        public MainModel MainModel => _procModel.MainModel;

        public PROCBCData(PROCProcModel model)
        {
            _procModel = model;
        }

        public void Empty()
        {
            CurData.Empty();
        }

        public bool IsWeight(string bCode)
        {
            return MainModel.IsWeight(bCode);
        }

        /// <summary>
        /// Always checks whether the mark was already scanned.
        /// </summary>
        public bool OnScanMarked(string bCode, out bool isMark, out bool isAlco, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            return OnScanMarked(bCode, out isMark, out isAlco, true, onGetBcData);
        }

        /// <summary>
        /// Проверка кода; повторно считанная марка отклоняется
        /// </summary>
        public bool OnScanMarked(string bCode, out bool isMark, out bool isAlco, bool isCheckPersist, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            // Fills isMark and isAlco; an invalid code is rejected here without a message.
            if (!_procModel.IsValidBarcode(bCode, out isMark, out isAlco, out _, out _, out _))
                return false;
            // A mark is checked only against scanned marks, an alcohol code only against scanned
            // alcohol codes; with isCheckPersist false neither is checked.
            if (isCheckPersist && ((isMark && _procModel.IsMarkAlredyPersist(bCode)) || (isAlco && _procModel.IsAlcoAlredyPersist(bCode))))
            {
                MessageBox.Show($"Марка «{bCode}» уже отсканирована", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        protected virtual void InitMainData(string bCode, string barcode, bool isWeight, decimal quantity, bool isMark)
        {
            CurData.Barcode = barcode;
            CurData.IsWeight = isWeight;
            // A weight barcode keeps its quantity even when zero; any other barcode with zero or
            // negative quantity counts as one. Example: weight 0.350 stays 0.350, a pack code with
            // 6 gives 6, 0 gives 1.
            CurData.QuantityBarcode = isWeight || quantity > decimal.Zero ? quantity : decimal.One;
            // Each scan is one reading; the total is QuantityBarcode times QuantityReading.
            CurData.QuantityReading = decimal.One;
            CurData.IsMarked = isMark;
            // Mark holds the scanned code only for marked goods.
            CurData.Mark = isMark ? bCode : string.Empty;
            CurData.TimeScan = DateTime.Now;
        }

        /// <summary>
        /// A weight barcode's weight is the quantity of its one reading
        /// </summary>
        public void SetCurWeightQtyBC(decimal quantity)
        {
            CurData.QuantityBarcode = quantity;
            CurData.QuantityReading = decimal.One;
        }

        /// <summary>
        /// The base class never reports a code as already added; derived classes may override.
        /// </summary>
        protected virtual bool IsKIZPersist(string bCode, bool isMark)
        {
            return false;
        }

        /// <summary>
        /// Контроль количества: сверх topQty (количества по документу) добавляется только с согласия пользователя
        /// </summary>
        public void TryAddQty(string bCode, decimal topQty, bool isMark, bool isAlco, EventHandler<bool> onDone)
        {
            // A negative scanned total counts as zero.
            decimal scanned = Math.Max(decimal.Zero, _procModel.GetQtyScanned(CurData.Barcode, CurData.Article, CurData.SubArticle));
            // Example: 4 already scanned, QuantityBarcode 6, one reading gives 10; against a
            // document quantity of 8 the user is asked.
            decimal qty = scanned + CurData.QuantityBarcode * CurData.QuantityReading;
            topQty = _procModel.GetTopQty(CurData, topQty);
            // After GetTopQty, a limit of zero or less means no limit.
            if (topQty <= decimal.Zero || qty <= topQty)
            {
                onDone(this, true);
                return;
            }
            // onDone gets true only when the user answers Yes.
            MessageBox.Show($"Количество {qty.ToQuantityStr()} превышает количество по документу {topQty.ToQuantityStr()}. Добавить?", "Внимание!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) => onDone(this, ev == DialogResult.Yes));
        }

        public void AddIdentifiedArticleData(string bCode, string barcode, bool isWeight, decimal quantity, CallemexBarCodeData bcData,
            bool isMark, bool isAlco, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            // Must run first: AddIdentifiedArticle reads CurData.IsWeight, and TryAddQty reads
            // QuantityBarcode and QuantityReading, all set here.
            InitMainData(bCode, barcode, isWeight, quantity, isMark);
            AddIdentifiedArticle(bCode, bcData, isMark, isAlco, onGetBcData);
        }

        public void AddIdentifiedArticle(string bCode, CallemexBarCodeData bcData, bool isMark, bool isAlco, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            CurData.Article = bcData.Article;
            CurData.SubArticle = bcData.SubArticle;
            CurData.ShortName = bcData.ShortName;
            CurData.Price = bcData.Price;
            CurData.MasurementId = bcData.MeasurementId;
            CurData.CardType = bcData.CardType;
            CurData.IsPersist = true;
            // A code already added ends the scan with failure and no message here.
            if (IsKIZPersist(bCode, isMark))
            {
                onGetBcData(this, new Tuple<bool, string>(false, string.Empty));
                return;
            }
            EventHandler<bool> add = (sndr, ok) =>
            {
                if (!ok)
                {
                    onGetBcData(this, new Tuple<bool, string>(false, string.Empty));
                    return;
                }
                // The card's quantity is passed as the document quantity limit.
                TryAddQty(bCode, bcData.Quantity, isMark, isAlco, (sndr1, res) => onGetBcData(this, new Tuple<bool, string>(res, string.Empty)));
            };
            // Весовой товар, считанный не весовым штрихкодом: количество вводится вручную
            if (bcData.IsWeight && !CurData.IsWeight)
                InputQuantityDlg(bCode, add);
            else
                add(this, true);
        }

        /// <summary>
        /// Reports success at once, without quantity control.
        /// </summary>
        public void AddUnknownArticleData(SmUnknownArticle unknown, string bCode, bool isWeight, bool isMark, bool isAlco, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            CurData.Article = unknown.Article;
            CurData.SubArticle = unknown.SubArticle;
            CurData.ShortName = unknown.ShortName;
            CurData.IsPersist = true;
            onGetBcData(this, new Tuple<bool, string>(true, string.Empty));
        }

        protected virtual void AddUnknownArticle(string bCode, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            // Registers CurData.Barcode, not bCode, as unknown.
            _procModel.PROCModel.Unknowns.Add(new SmUnknownArticle(CurData.Barcode));
            CurData.IsPersist = true;
            onGetBcData(this, new Tuple<bool, string>(true, string.Empty));
        }

        /// <summary>
        /// The article the server found for a barcode (res[0]) becomes the current row's article; null when it found none
        /// </summary>
        public CallemexBarCodeData AddArticleDataFromSRV(object[] res, bool isWeight)
        {
            // A null result array or an empty article leaves CurData unchanged and returns null.
            var card = res?[0] as CallemexBarCodeData;
            if (card == null || string.IsNullOrEmpty(card.Article))
                return null;
            CurData.Article = card.Article;
            CurData.SubArticle = card.SubArticle;
            CurData.ShortName = card.ShortName;
            CurData.Price = card.Price;
            CurData.MasurementId = card.MeasurementId;
            CurData.CardType = card.CardType;
            CurData.IsWeight = isWeight;
            CurData.IsPersist = true;
            return card;
        }

        /// <summary>
        /// Input of what the server found: its article as an identified one, else the barcode as unknown
        /// </summary>
        public void InputArticleDataFromSRV(string bCode, CallemexBarCodeData artData, bool isMark, bool isAlco, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            if (artData == null)
                AddUnknownArticle(bCode, onGetBcData);
            else
                AddIdentifiedArticle(bCode, artData, isMark, isAlco, onGetBcData);
        }

        public void InvalidUnknownBarcodeMsg(string bCode, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            MessageBox.Show($"Товар со штрихкодом «{bCode}» не найден", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand,
                (sndr, ev) => onGetBcData(this, new Tuple<bool, string>(false, string.Empty)));
        }

        /// <summary>
        /// Result false when the parent page cannot host the dialog or a quantity dialog is already
        /// open, so at most one is shown.
        /// </summary>
        protected virtual void InputQuantityDlg(string barcode, EventHandler<bool> onGetBcData)
        {
            var owner = _procModel.ParentDlg as IInputQuantityDlg;
            var page = _procModel.ParentDlg as Page;
            if (owner == null || page == null || owner.InputQuantityDlg != null)
            {
                onGetBcData(this, false);
                return;
            }
            owner.InputQuantityDlg = new InputQuantityDlg(barcode, (sndr, qty) =>
            {
                page.Navigation.PopModalAsync();
                // Cleared so the next weight item can open a new dialog.
                owner.InputQuantityDlg = null;
                CurData.IsWeight = true;
                // QuantityBarcode one makes the entered value the whole quantity. Example: 2.5
                // entered gives 1 × 2.5 = 2.5.
                CurData.QuantityBarcode = decimal.One;
                CurData.QuantityReading = qty;
                // A zero or negative entry cancels the scan.
                onGetBcData(this, qty > decimal.Zero);
            });
            page.Navigation.PushModalAsync(owner.InputQuantityDlg);
        }

        #region Упаковочные листы

        public void GetAndCheckPKSRV(Element parent, string bo, string bCode, string jobId, string procCode, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            // Drops the error text; passes (added, list number).
            GetAndCheckPKSRV2(parent, bo, bCode, jobId, procCode, false, (sndr, ev) => onGetBcData(this, new Tuple<bool, string>(ev.Item1, ev.Item2)));
        }

        /// <summary>
        /// Считан штрихкод упаковочного листа: если лист не найден, сообщение, а скан отклоняется
        /// </summary>
        public void GetAndCheckPKSRV1(Element parent, string bo, string bCode, string jobId, string procCode, EventHandler<Tuple<bool, string>> onGetBcData)
        {
            GetAndCheckPKSRV2(parent, bo, bCode, jobId, procCode, false, (sndr, ev) =>
            {
                // The number is also empty on a server error or cancellation, so those are
                // reported as not found too.
                if (string.IsNullOrEmpty(ev.Item2))
                    MessageBox.Show($"Упаковочный лист «{bCode}» не найден", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                        (sndr1, ev1) => onGetBcData(this, new Tuple<bool, string>(false, string.Empty)));
                else
                    onGetBcData(this, new Tuple<bool, string>(ev.Item1, ev.Item2));
            });
        }

        /// <summary>
        /// Запрос упаковочного листа по штрихкоду на сервере; найденный лист после подтверждения
        /// (без него при isNoConfirm) добавляется в журнал. Результат: (добавлен, номер листа, ошибка).
        /// </summary>
        public void GetAndCheckPKSRV2(Element parent, string bo, string bCode, string jobId, string procCode, bool isNoConfirm,
            EventHandler<Tuple<bool, string, string>> onCheck)
        {
            // A list already added for this job and process is rejected without calling the
            // server.
            if (MainModel.GetProcPK(jobId, procCode).Any(x => x.ID == bCode))
            {
                MessageBox.Show($"Упаковочный лист «{bCode}» уже добавлен", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    (sndr, ev) => onCheck(this, new Tuple<bool, string, string>(false, bCode, null)));
                return;
            }
            ModalWorker.Run<string, object[]>("Проверка упаковочного листа", bCode,
                (sndr, ev) => ev.Result = TerminalNetConnector.ExecuteBO(bo, "GetDocPK", new[] { typeof(CallemexDocPK) }, bCode, procCode),
                (sndr, ev) =>
                {
                    // Error or cancellation yields (false, null, message); on cancellation the
                    // message is null.
                    if (ev.Error != null || ev.Cancelled)
                    {
                        onCheck(this, new Tuple<bool, string, string>(false, null, ev.Error?.Message));
                        return;
                    }
                    var doc = ev.Result?[0] as CallemexDocPK;
                    if (doc == null)
                    {
                        // Not found yields true with no number; callers tell it apart by the empty
                        // number.
                        onCheck(this, new Tuple<bool, string, string>(true, null, null));
                        return;
                    }
                    PKDlg dlg = null;
                    // Missing specification or marks are shown as empty lists.
                    dlg = new PKDlg(isNoConfirm ? ModePKDlg.AddNotConfirmation : ModePKDlg.Add, MainModel.ToDocPK(doc, jobId, procCode),
                        doc.Specification ?? new Callemex_SpecPK[0], doc.Marks ?? new Callemex_MarkPK[0], (sndr1, res) =>
                        {
                            // dlg is cleared on the first result, so later callbacks are ignored
                            // and the modal page is popped once.
                            if (dlg == null) return;
                            dlg = null;
                            ((NavigableElement)parent).Navigation.PopModalAsync();
                            if (res == DialogResult.OK)
                            {
                                // The list is saved and logged only when the user confirms.
                                MainModel.SavePKDB(doc, jobId, procCode);
                                _procModel.AddPKLogDB(doc);
                            }
                            onCheck(this, new Tuple<bool, string, string>(res == DialogResult.OK, doc.ID, null));
                        });
                    ((NavigableElement)parent).Navigation.PushModalAsync(dlg);
                });
        }

        #endregion
    }
}
