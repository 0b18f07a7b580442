/*
 * Edits the ordered quantity for one log row on a modal page. The constructor stores the model,
 * the row and a callback, and FillData fills the labels from the row and preloads the entry with
 * the current order. The select button or a hardware Enter runs TryInputQty, which validates the
 * text and writes a changed quantity to the database and to the row. Only when that succeeds does
 * CloseDlg report true to the callback. The back button and the back gesture first compare the
 * entry with the stored quantity, and ask before discarding a change.
 */
using DraneRex.Core;
using DraneRex.Dialogs;
using System;
using System.Linq;
using Xamarin.Forms;
using DraneRex.Controls;

namespace DraneRex.HCTR
{
    public partial class HCTRInputQuantityDlg : ContentPage
    {
        HCTRProcModel _model;
        /// <summary>
        /// Receives true after a saved input and false after a confirmed exit. CloseDlg sets it to
        /// null, so it fires once and any later back action does nothing.
        /// </summary>
        EventHandler<bool> _onSelectHandler;
        HCTRLogRow _rowData;

        public HCTRInputQuantityDlg(HCTRProcModel model, HCTRLogRow rowData, EventHandler<bool> onSelectHandler)
        {
            _model = model;
            _rowData = rowData;
            _onSelectHandler = onSelectHandler;
            InitializeComponent();
            FillData();
        }

        public MainModel MainModel
        {
            get
            {
                return _model.MainModel;
            }
        }

        public string ScaningText
        {
            // A blank or whitespace-only entry reads as "0". The setter mirrors this by showing
            // "0" as an empty entry, so the field starts blank when nothing is ordered.
            get { return ScanningEB.Text.Trim() != "" ? ScanningEB.Text.Trim() : "0"; }
            set
            {
                if (value != "0")
                {
                    ScanningEB.Text = value;
                }
                else
                {
                    ScanningEB.Text = string.Empty;
                }
            }
        }

        string OfferQtyStr
        {
            get 
            {
                // A suggestion is made only when the min level plus the show level exceeds the
                // start remain, and it then tops up to the max level plus the show level, floored
                // at zero. Example: min 2, show 3, max 10 and remain 4 give 5 > 4 and an offer of
                // 10 + 3 - 4 = 9. With remain 6 the offer stays "0".
                string offerQtyStr = "0";
                if (_rowData.MinLevel + _rowData.ShowLevel > _rowData.RemainStart)
                {
                    offerQtyStr = ServiceFunc.ToQuantityStr(Math.Max(_rowData.MaxLevel + _rowData.ShowLevel - _rowData.RemainStart, 0m));
                }

                return offerQtyStr;
            }
        }

        string OrderQtyStr
        {
            get
            {
                return ServiceFunc.ToQuantityStr(_rowData.OrderQuantity);
            }
        }

        public bool IsWeight(string barcode)
        {
            return MainModel.IsWeight(barcode);
        }

        public void FillData()
        {
            FormattedString fstr = new FormattedString();
            BaseControl bc = MainActivity.BaseControl;
            fstr.Spans.Add(new Span { Text = _rowData.Article, FontAttributes = FontAttributes.Bold, FontSize = bc.TextHeight, ForegroundColor = Controls.BaseControl.TextColor });
            fstr.Spans.Add(new Span { Text = "\n " + _rowData.ShortName + ServiceFunc.FormatSubArticleString(_rowData.SubArticle), FontSize = bc.TextHeight, ForegroundColor = Color.Maroon });
            ArticleLB.FormattedText = fstr;

            RemainLB.Text = ServiceFunc.ToQuantityStr(_rowData.RemainStart);
            ShowLevelLB.Text = ServiceFunc.ToQuantityStr(_rowData.ShowLevel);
            MinLevelLB.Text = ServiceFunc.ToQuantityStr(_rowData.MinLevel);
            MaxLevelLB.Text = ServiceFunc.ToQuantityStr(_rowData.MaxLevel);
            SaleRateLB.Text = ServiceFunc.ToQuantityStr(_rowData.SaleRate);
            PackSizeLB.Text = ServiceFunc.ToQuantityStr(_rowData.PackSize);
            MinQuantityLB.Text = ServiceFunc.ToQuantityStr(_rowData.MinQuantity);
            SupplRemainLB.Text = ServiceFunc.ToQuantityStr(_rowData.SupplRemain);
            // The supplier remain and its caption are hidden when the value is negative.
            SupplRemainLB1.IsVisible = _rowData.SupplRemain >= 0;
            SupplRemainLB.IsVisible = _rowData.SupplRemain >= 0;
            // The matrix flag is shown only when the main model's version check for "1.47" passes.
            IsMatrix.IsVisible = _model.MainModel.IsValidSupermagVersion("1.47", 2);
            IsMatrix.Checked = _rowData.IsInMatrix;

            OrderOfferLB.Text = OfferQtyStr;
            OrderQtyLB.Text = ServiceFunc.ToQuantityStr(_rowData.OrderOffer);

            // DateTime.MinValue marks a row with no supply date, and the label then keeps its
            // default text.
            if (_rowData.SupplyDate != DateTime.MinValue)
                SupplDateLB.Text = ServiceFunc.DateToStr(_rowData.SupplyDate);

            SaleRateLB1.IsVisible = _rowData.IsNotScale;
            SaleRateLB.IsVisible = _rowData.IsNotScale;
            ScanningEB.Focus();

            // Preloads the stored quantity and selects it, so typing replaces it. The entry
            // becomes read-only once the process data is ended.
            ScaningText = ServiceFunc.ToQuantityStr(_rowData.OrderQuantity);
            ScanningEB.SelectText();
            ScanningEB.IsEnabled = !_model.HCTRModel.ProcData.IsEnded;

            int precision = 0;
            string measName = string.Empty;
            // Only the unit name is used here, and an empty name hides the unit label.
            MainModel.IsMeaseFract(_rowData.MasurementId, out precision, out measName);
            if (string.IsNullOrEmpty(measName))
            {
                Dimension.IsVisible = false;
            }
            else
            {
                Dimension.Text = measName;
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
            {
                ScanningEB.Focus();
            }

            // Subscribed on each appearance and removed in OnDisappearing, so the shared key
            // handler does not collect duplicate subscriptions.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Android.Views.Keycode keyCode)
        {
            if (keyCode == Android.Views.Keycode.Enter)
            {
                // Enter is handled only when the input keyboard device flag is set, and it then
                // follows the same path as the select button.
                if (MainActivity.IsInputKeybDev)
                {
                    bool ret = TryInputQty();

                    if (_onSelectHandler != null & ret)
                    {
                        CloseDlg();
                    }
                }
            }
        }

        void OnSizeChanged(object sender, EventArgs e)
        {
            // The width is not positive before layout, so the resize waits for a real width and
            // then gives the entry half of it.
            if (MainStack.Width > 0)
            {
                ScanningEB.WidthRequest = MainStack.Width * 0.5;
            }
        }

        void OnBack(object sender, EventArgs e)
        {
            OnBack((object sndr1, bool ev1) =>
            {
                if (ev1)
                {
                    _onSelectHandler(null, false);
                }
            });
        }

        void OnBack(EventHandler<bool> onBackHandler)
        {
            if (_onSelectHandler != null)
            {
                // The entry is parsed and formatted like the stored quantity, so "05" compares
                // equal to the stored "5", and a blank entry reads as "0" through ScaningText.
                string qtyStr = ScaningText;
                decimal qty;
                // Text that fails to parse also counts as changed, so the prompt appears instead
                // of the entry being dropped silently.
                if (!ServiceFunc.TryParseDecimal(qtyStr, out qty) || ServiceFunc.ToQuantityStr(qty) != OrderQtyStr)
                {
                    MessageBox.Show($"Количество было изменено с \"{OrderQtyStr}\" на \"{qtyStr}\". Выйти без сохранения изменений? ",
                        "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (object sndr1, DialogResult ev1) =>
                    {
                        // Yes lets the caller close with false. No passes false to the handler,
                        // which then does nothing, so the page stays open.
                        onBackHandler(null, ev1 == DialogResult.Yes);
                    });
                }
                else
                {
                    onBackHandler(null, true);
                }
            }
        }

        protected override bool OnBackButtonPressed()
        {
            string text = this.ScanningEB.Text.Trim();
            this.OnBack((object sndr1, bool ev1) =>
            {
                if (ev1)
                {
                    _onSelectHandler(null, false);
                }
            });
            // Returning true stops the platform from popping the page itself, so closing happens
            // only through the callback.
            return true;
        }

        void OnSelect(object sender, EventArgs e)
        {
            bool ret = TryInputQty();
            if (_onSelectHandler != null & ret)
            {
                CloseDlg();
            }
        }

        void OnOffer(object sender, EventArgs e)
        {
            ScanningEB.Text = OfferQtyStr;  
        }

        public bool TryInputQty()
        {
            // The checks run in order: empty, parse, minimum order, then unit precision. The first
            // failure shows a message and returns false without saving.
            string qtyStr = ScanningEB.Text.Trim();

            if (string.IsNullOrEmpty(qtyStr)) // Пусое значение количества
            {
                MessageBox.Show("Введите количество", "Внимание!",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }


            decimal qty;
            int precision = 0;
            string measName = string.Empty;
            // IsMeaseFract returns true for fractional units. Integer units therefore get a
            // message asking for a whole number above zero and below Int32.MaxValue, and
            // fractional units one asking for at least the step their precision allows.
            bool isInteger = !MainModel.IsMeaseFract(_rowData.MasurementId, out precision, out measName);
            if (!ServiceFunc.TryParseDecimal(qtyStr, out qty))
            {
                string msg = $"Введите количество, {(isInteger ? "целое " : string.Empty)}число {(isInteger ? "> 0" : ">= " + ServiceFunc.PrecToValue(precision) )}";
                if (isInteger)
                    msg += $" и меньше {Int32.MaxValue}";
                MessageBox.Show(msg, "Внимание!",
                                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }

            // Zero is exempt, so a zero quantity can clear the order even when a minimum is set.
            // Example: a minimum of 6 rejects 4 but accepts 0 and 6.
            if ((_rowData.MinQuantity > qty) && (qty != 0))
            {
                MessageBox.Show(" Ошибка добавления товара в журнал!" +
                              "\n\r Количество товара не должно быть меньше минимального количества заказа!",
                               "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }

            if (!ServiceFunc.CheckFract(precision, qty))
            {
                MessageBox.Show("Введенное значение превышает точность единицы измерения!",
                                "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                return false;
            }

            // Leading zeros are stripped before the text is compared with the formatted stored
            // quantity. Only a differing text is written to the database and then copied into the
            // row, which keeps the two in step.
            qtyStr = qtyStr.TrimStart('0');
            if (qtyStr != OrderQtyStr)
            {
                _model.UpdateQuantityOrderDB(_rowData.Article, _rowData.SubArticle, qty);
                _rowData.OrderQuantity = qty;
            }

            return true;
        }
        public void CloseDlg()
        {
            // Invoked before clearing, so the caller sees true exactly once.
            _onSelectHandler(null, true);
            _onSelectHandler = null;
        }
    }
}
