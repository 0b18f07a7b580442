using System;
using DraneRex.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    /// <summary>
    /// Ввод количества товара (весового или считанного без количества); отмена возвращает 0.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InputQuantityDlg : ContentPage
    {
        private EventHandler<decimal> _onInput;

        public InputQuantityDlg(string barcode, EventHandler<decimal> onInput)
        {
            _onInput = onInput;
            InitializeComponent();
            HeaderLB.Text = "Введите количество для " + barcode;
        }

        private void OnOK(object sender, EventArgs e)
        {
            // Text that does not parse, zero and negative values keep the dialog open with a
            // message.
            if (!ServiceFunc.TryParseDecimal(QtyEB.Text, true, true, out decimal qty) || qty <= decimal.Zero)
            {
                MessageBox.Show("Количество должно быть положительным числом!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Return(qty);
        }

        private void OnCancel(object sender, EventArgs e)
        {
            // Cancel returns 0. OK never returns a value of 0 or less, so 0 can only mean cancel.
            Return(decimal.Zero);
        }

        protected override bool OnBackButtonPressed()
        {
            Return(decimal.Zero);
            return true;
        }

        private void Return(decimal qty)
        {
            // The handler is cleared before it is called, so a second tap or a back press cannot
            // report twice.
            EventHandler<decimal> handler = _onInput;
            _onInput = null;
            handler?.Invoke(this, qty);
        }
    }
}
