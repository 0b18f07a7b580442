/*
 * A modal page that lets the user enter an assembled quantity for one spec row and hands the
 * result to the caller's callback. The constructor fills the labels from the row and pre-fills the
 * entry with the given quantity. While the page is visible it listens for hardware key presses,
 * and Enter goes through the same path as the OK button. OK delivers the parsed positive amount,
 * while Cancel and the Back button deliver zero. The callback is cleared after its first call, so
 * each dialog reports exactly one result.
 */
using System;
using Android.Views;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.OCPI
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OCPIAddQuantityMarkDlg : ContentPage
    {
        private OCPIProcModel _model;
        private EventHandler<decimal> _onSelectHandler;
        private OCPISpecRow _productData;

        public MainModel MainModel => _model.MainModel;

        public OCPIAddQuantityMarkDlg(OCPIProcModel model, OCPISpecRow productData, decimal quantity, EventHandler<decimal> onSelectHandler)
        {
            _model = model;
            _productData = productData;
            _onSelectHandler = onSelectHandler;
            InitializeComponent();
            HeaderText.Text = productData.Title;
            ArticleLB.Text = "Артикул: " + productData.Article;
            PriceLB.Text = "Цена: " + ServiceFunc.ToPriceStr(productData.Price);
            SetAssemble.Text = "Заказ";
            OrderLB.Text = "Заказано: " + productData.QuantityStr;
            RealLB.Text = "Собрано: " + productData.RealQuantityStr;
            OrderLB2.Text = "Сумма: " + productData.QuantitySumStr;
            RealLB2.Text = "Сумма: " + productData.RealQuantitySumStr;
            RemainLB.Text = "Остаток: " + productData.RemainStr;
            NotAvaliableCB.Text = "Нет в наличии";
            NotAvaliableCB.IsToggled = productData.IsNotAvaliable;
            // The switch writes straight into the shared row, so toggling availability takes
            // effect even if the dialog is then cancelled.
            NotAvaliableCB.Toggled += (sndr, ev) => _productData.IsAvaliable = !NotAvaliableCB.IsToggled;
            ScanningEB.Text = ServiceFunc.ToQuantityStr(quantity);
            btCancel.Text = "Отмена";
            btOK.Text = "OK";
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            if (MainStack.Width <= 0)
                return;
            ScanningEB.WidthRequest = MainStack.Width * 0.3;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (_model.ProcData.IsEnded)
                return;
            if (MainActivity.Instance.IsHardwareKeys)
                ScanningEB.Focus();
            // Subscribing in OnAppearing and unsubscribing in OnDisappearing keeps only the
            // visible dialog reacting to Enter; removal works because delegates to the same target
            // and method compare equal.
            MainActivity.Instance._KeyDownHandler += new EventHandler<Keycode>(OnKeyDown);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            if (_model.ProcData.IsEnded)
                return;
            MainActivity.Instance._KeyDownHandler -= new EventHandler<Keycode>(OnKeyDown);
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            if (keyCode != Keycode.Enter || !MainActivity.Instance.IsHardwareKeys)
                return;
            OnSelect();
        }

        private void OnBack(object sender, EventArgs e) => OnBack();

        private void OnBack() => OnCancel();

        protected override bool OnBackButtonPressed()
        {
            OnBack();
            // Returning true suppresses the default navigation, so closing the page is left to
            // whoever handles the zero result.
            return true;
        }

        private void OnSelect(object sender, EventArgs e) => OnSelect();

        /// <summary>
        /// Validation messages leave the callback in place, so the user can correct the entry and
        /// press OK again.
        /// </summary>
        private void OnSelect()
        {
            if (_onSelectHandler == null)
                return;
            decimal result;
            // Parsing follows the current culture's decimal separator; surrounding spaces are
            // trimmed first.
            if (!decimal.TryParse(ScanningEB.Text.Trim(), out result))
            {
                MessageBox.Show(" Введите количество собранного товара!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // Zero is what OnCancel sends, so rejecting zero and negatives keeps a confirmed
                // amount distinguishable from a cancel.
                if (result <= 0M)
                {
                    MessageBox.Show(" Введите количество собранного товара > 0!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                _onSelectHandler(null, result);
                // Nulling the callback makes later OK, Enter or Back presses do nothing.
                _onSelectHandler = (EventHandler<decimal>)null;
            }
        }

        private void OnCancel(object sender, EventArgs e) => OnCancel();

        private void OnCancel()
        {
            if (_onSelectHandler == null)
                return;
            _onSelectHandler(null, 0.0m);
            _onSelectHandler = (EventHandler<decimal>)null;
        }

        /// <summary>
        /// Copies the ordered quantity into the entry so the user can accept it as the assembled
        /// amount.
        /// </summary>
        private void OnOffer(object sender, EventArgs e) => ScanningEB.Text = _productData.QuantityStr;
    }
}
