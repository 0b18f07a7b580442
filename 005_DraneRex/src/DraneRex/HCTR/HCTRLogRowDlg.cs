/*
 * Shows one log row's details for viewing only. The constructor fills the labels from the row and
 * disables the barcode entry. The OK button, the back button and a hardware Enter all end in
 * OnCancel, which reports false to the caller once and then clears the callback.
 */
using DraneRex.Core;
using System;
using Xamarin.Forms;

namespace DraneRex.HCTR
{
    public partial class HCTRLogRowDlg : ContentPage
    {
        HCTRProcPageLog _parent;
        HCTRProcModel _model;
        HCTRLogRow _current;
        EventHandler<bool> _onOkHandler;

        public HCTRLogRowDlg(HCTRProcModel model, HCTRLogRow current, EventHandler<bool> onOkHandler)
        {
            _model = model;
            // The cast throws if the model's log page is not an HCTRProcPageLog.
            _parent = (HCTRProcPageLog)model.LogPageDlg;
            _current = current;
            _onOkHandler = onOkHandler;
            var procData = _model.HCTRModel.ProcData;

            InitializeComponent();

            BarCodeEB.Text = _current.Barcode;
            BarCodeEB.IsEnabled = false;

            ArticleLB.FormattedText = DraneRex.Objects.PROCProcModel.CreateLogArticleInfoText(_current, false);
            DateTimeLB.Text = _current.DateTimeOutStr;
            PriceLB.Text = _current.Price.ToPriceStr();
            PriceCategory.Text = _current.CategoryName + " (" + _current.IsPrintedStr + ")";
            // An empty article is highlighted with the error color.
            ArticleLB.BackgroundColor = string.IsNullOrEmpty(_current.Article) ? Controls.BaseControl.ErrorColor : Controls.BaseControl.BtDisableColor;
            LastChangePricePLB.Text = _current.LastChangePriceText;
        }

        void OnOK(object sender, EventArgs e)
        {
            OnCancel();
        }

        void OnCancel()
        {
            if (_onOkHandler != null)
            {
                _onOkHandler.Invoke(null, false);
                // Cleared after invoking, so repeated OK, back or Enter presses notify the caller
                // only once.
                _onOkHandler = null;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            OnCancel();
            // True keeps the platform from closing the page, and the caller closes it on the
            // callback.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
            {
                btOK.Focus();
            }

            // Paired with the removal in OnDisappearing, so the handler is attached only while the
            // page is shown.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Android.Views.Keycode keyCode)
        {
            if (keyCode == Android.Views.Keycode.Enter)
            {
                if (MainActivity.Instance.IsHardwareKeys)
                {
                    OnCancel();
                }
            }
        }
    }
}
