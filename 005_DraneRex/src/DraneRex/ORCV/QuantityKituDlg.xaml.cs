using System;
using DraneRex.Core;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORCV
{
    /// <summary>
    /// Количество товара, принимаемое из упаковки КИТУ (не больше maxQty); 0 - отказ
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuantityKituDlg : ContentPage
    {
        private readonly decimal _maxQty;
        private EventHandler<decimal> _onSelect;

        public QuantityKituDlg(ORCVModel model, string kitu, decimal defaultQty, decimal maxQty, string article, string name, EventHandler<decimal> onSelect)
        {
            _maxQty = maxQty;
            _onSelect = onSelect;
            InitializeComponent();
            KituLB.Text = $"Упаковка КИТУ \"{kitu}\": {maxQty.ToQuantityStr()}";
            ArticleLB.Text = article + " " + name;
            QtyEB.Text = defaultQty.ToQuantityStr();
        }

        private void OnOK(object sender, EventArgs e)
        {
            decimal qty;
            // A comma is turned into a dot and the text is parsed with the invariant culture, so
            // "1,5" and "1.5" both give 1.5. The valid range is above 0 and up to maxQty.
            if (!decimal.TryParse((QtyEB.Text ?? string.Empty).Replace(',', '.'), System.Globalization.NumberStyles.Number,
                System.Globalization.CultureInfo.InvariantCulture, out qty) || qty <= decimal.Zero || qty > _maxQty)
            {
                MessageBox.Show($"Количество должно быть больше нуля и не больше {_maxQty.ToQuantityStr()}", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            Return(qty);
        }

        /// <summary>
        /// Zero is the cancel signal; OnOK never returns it.
        /// </summary>
        private void OnBack(object sender, EventArgs e) => Return(decimal.Zero);

        protected override bool OnBackButtonPressed()
        {
            Return(decimal.Zero);
            return true;
        }

        private void Return(decimal qty)
        {
            // The handler is cleared before it is called, so the result is delivered only once.
            var handler = _onSelect;
            _onSelect = null;
            handler?.Invoke(this, qty);
        }
    }
}
