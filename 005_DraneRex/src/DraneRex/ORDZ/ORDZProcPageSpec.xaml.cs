using System;
using System.Collections.Generic;
using DraneRex.Controls;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORDZ
{
    /// <summary>
    /// Спецификация заказа: заказанные товары, изменение и удаление их количества
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORDZProcPageSpec : ContentPage
    {
        private ORDZProcModel _model;
        private List<ORDZGoodRow> _rows = new List<ORDZGoodRow>();
        private ORDZGoodRow _currentItem;
        private InputQuantityDlg _qtyDlg;

        public ORDZProcPageSpec()
        {
            InitializeComponent();
        }

        public void SetModel(ORDZProcModel model)
        {
            _model = model;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
        }

        public void ReloadSpecList()
        {
            // Without IsNeedReloadSpec set, the list, totals and current row are kept.
            if (!_model.IsNeedReloadSpec)
                return;
            // The reload creates new row objects, so the old current row would no longer be in the
            // list.
            _currentItem = null;
            _rows = _model.GetSpec();
            SpecRowsView.ItemsSource = _rows;
            PositionsLB.Text = string.Format("Позиций: {0}, количество: {1}", _model.GetOrderPos(), _model.GetOrderSum());
            _model.IsNeedReloadSpec = false;
            EnableDisable();
        }

        private void SetCurrent(ORDZGoodRow row)
        {
            if (_currentItem != null)
                _currentItem.IsSelected = false;
            _currentItem = row;
            if (row != null)
            {
                row.IsSelected = true;
                SpecRowsView.ScrollTo(row, ScrollToPosition.MakeVisible, false);
            }
        }

        private void EnableDisable()
        {
            // Editing buttons are hidden once the order is finished.
            BottomStack.IsVisible = !_model.ORDZModel.ProcData.IsEnded;
        }

        /// <summary>
        /// Поиск товара по штрихкоду (сканирование на вкладке спецификации)
        /// </summary>
        public void FindInSpecList(string barcode)
        {
            // Reloaded first so the index found matches _rows, since the search runs on a fresh
            // GetSpec.
            ReloadSpecList();
            Find(barcode, -1, true);
        }

        private void OnFind(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(ctrlFind.Text))
                Find(ctrlFind.Text, _currentItem == null ? -1 : _rows.IndexOf(_currentItem), false);
        }

        private void Find(string text, int startRow, bool isFull)
        {
            int i = _model.FindInSpecORDZ(startRow, text, isFull);
            if (i < 0)
            {
                MessageBox.Show(string.Format("Товар «{0}» в спецификации не найден!", text), "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            SetCurrent(_rows[i]);
        }

        private void OnCellClicked(object sender, ItemTappedEventArgs e)
        {
            SetCurrent(e.Item as ORDZGoodRow);
        }

        private void OnChange(object sender, EventArgs e)
        {
            if (_currentItem == null || _qtyDlg != null)
                return;
            ORDZGoodRow row = _currentItem;
            _qtyDlg = new InputQuantityDlg(row.Title2, (sndr, qty) =>
            {
                Navigation.PopModalAsync();
                _qtyDlg = null;
                // Zero or less is ignored here; deleting goes through OnDelete.
                if (qty > decimal.Zero)
                    Update(row, qty);
            });
            Navigation.PushModalAsync(_qtyDlg);
        }

        private void OnDelete(object sender, EventArgs e)
        {
            if (_currentItem == null)
                return;
            ORDZGoodRow row = _currentItem;
            MessageBox.Show(string.Format("Удалить товар {0} из заказа?", row.Title2), "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
            {
                if (ev == DialogResult.Yes)
                    Update(row, decimal.Zero);
            });
        }

        private void Update(ORDZGoodRow row, decimal qty)
        {
            _model.UpdateQuantityDB(row.Article, null, qty);
            ReloadSpecList();
            // Found again by Article because the reload replaced the row objects; if the item is
            // gone, nothing becomes current.
            int i = _rows.FindIndex(r => r.Article == row.Article);
            if (i >= 0)
                SetCurrent(_rows[i]);
        }
    }
}
