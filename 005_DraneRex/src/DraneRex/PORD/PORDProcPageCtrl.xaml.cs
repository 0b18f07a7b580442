using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.PORD
{
    /// <summary>
    /// Товары предзаказа: поиск карточек на сервере по тексту или штрихкоду, запасы и свойства карточки,
    /// количество в заказ
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PORDProcPageCtrl : ContentPage
    {
        private PORDProcModel _model;
        private CallemexCardRecordPORD _card;

        public PORDProcDlg ParentDlg => (PORDProcDlg)Parent;

        public PORDProcPageCtrl()
        {
            InitializeComponent();
        }

        public void SetModel(PORDProcModel model)
        {
            _model = model;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
        }

        /// <summary>
        /// Отсканированный штрихкод ищется на сервере; единственная найденная карточка открывается
        /// </summary>
        public void OnScan(string barcode)
        {
            SearchEB.Text = barcode;
            // A scan opens a card only when exactly one card matches. Otherwise only the list is
            // shown.
            Search(cards =>
            {
                if (cards.Count == 1)
                    ShowCard(cards[0]);
            });
        }

        private void OnSearch(object sender, EventArgs e)
        {
            // A manual search only fills the list and opens no card.
            Search(cards => { });
        }

        private void Search(Action<List<CallemexCardRecordPORD>> onFound)
        {
            string text = (SearchEB.Text ?? string.Empty).Trim();
            if (text.Length == 0)
            {
                MessageBox.Show("Введите строку поиска", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            _model.GetCardsCountSRV(text, (sndr, count) =>
            {
                // A failed request leaves LastException set. The screen is then left as it was.
                if (_model.MainModel.LastException != null)
                    return;
                if (count == 0)
                {
                    // When nothing is found, the old list and card are cleared before the message.
                    CardsView.ItemsSource = null;
                    ShowCard(null);
                    MessageBox.Show(string.Format("Товары по строке «{0}» не найдены", text), "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // The count from the first request is passed on to the second.
                _model.GetCardsSRV(text, count, 0, (sndr1, cards) =>
                {
                    // A null list leaves the previous list on screen.
                    if (cards == null)
                        return;
                    CardsView.ItemsSource = cards;
                    // The open card is closed after each new list, until the user taps one or
                    // onFound opens one.
                    ShowCard(null);
                    onFound(cards);
                });
            });
        }

        private void OnCardTapped(object sender, ItemTappedEventArgs e)
        {
            ShowCard(e.Item as CallemexCardRecordPORD);
        }

        private void ShowCard(CallemexCardRecordPORD card)
        {
            _card = card;
            CardStack.IsVisible = card != null;
            if (card == null)
                return;
            CardLB.Text = string.Format("{0} {1}, {2}, {3}: {4}", card.Article, card.ShortName, card.Country, card.Measurement, ServiceFunc.ToPriceStr(card.Price));
            // The quantity already in the local order is prefilled. The field stays empty when it
            // is 0 or less.
            decimal qty = _model.GetArticleQtyBD(card.Article);
            QtyEB.Text = qty > decimal.Zero ? qty.ToQuantityStr() : string.Empty;
            ShowStocks();
        }

        private void ShowStocks()
        {
            CallemexStocks s = _card.Stocks;
            // The stock details are appended only when Stocks is set.
            StocksLB.Text = string.Format("Остаток: {0}", _card.Reminder.ToQuantityStr()) + (s == null ? string.Empty : string.Format(
                "; выкладка {0}, мин. {1}, макс. {2}; продажи в день {3}; упаковка {4}; мин. заказ {5}",
                s.ShowLevel.ToQuantityStr(), s.MinLevel.ToQuantityStr(), s.MaxLevel.ToQuantityStr(), s.SaleRate.ToQuantityStr(), s.PackSize.ToQuantityStr(), s.MinQuantity.ToQuantityStr()));
            PropsLB.Text = _card.Properties == null ? string.Empty : string.Join("\n", _card.Properties.Select(p => p.Name + ": " + p.Value));
        }

        /// <summary>
        /// Запасы и свойства карточки на дату акции читаются с сервера заново
        /// </summary>
        private void OnInfo(object sender, EventArgs e)
        {
            // The card is captured so a late reply updates the card it was requested for. The
            // screen is redrawn only if that card is still shown.
            CallemexCardRecordPORD card = _card;
            _model.GetAdditionCardDataSRV(card.Article, card.IsMarketingPrice, (sndr, data) =>
            {
                if (data == null || _model.MainModel.LastException != null)
                    return;
                card.ActionDate = data.Item1;
                // Values missing from the reply keep their previous values.
                card.Properties = data.Item2 ?? card.Properties;
                card.Stocks = data.Item3 ?? card.Stocks;
                if (card == _card)
                    ShowStocks();
            });
        }

        private void OnAdd(object sender, EventArgs e)
        {
            if (_card == null)
                return;
            // Parsing depends on IsWeight. Zero and negative quantities are rejected.
            if (!ServiceFunc.TryParseDecimal(QtyEB.Text, true, _card.IsWeight, out decimal qty) || qty <= decimal.Zero)
            {
                MessageBox.Show("Количество должно быть положительным числом!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            _model.IsertOrUpdateCardBD(_card, qty);
            // This tells the dialog that the spec tab must be reloaded after the change.
            ParentDlg.IsNeedReloadSpec = true;
            // The card closes after adding, ready for the next item.
            ShowCard(null);
        }
    }
}
