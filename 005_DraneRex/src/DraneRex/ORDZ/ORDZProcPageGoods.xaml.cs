using System;
using System.Collections.Generic;
using System.Linq;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORDZ
{
    /// <summary>
    /// Товары заказа: окно списка загруженных товаров, поиск, ввод заказываемого количества
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORDZProcPageGoods : ContentPage
    {
        /// <summary>
        /// Rows are loaded in windows of this size, not the whole list.
        /// </summary>
        private const int MaxLoadCount = 50;

        private ORDZProcModel _model;
        private ORDZGoodRow _currentItem;
        private InputQuantityDlg _qtyDlg;

        public ORDZProcDlg ParentDlg => (ORDZProcDlg)Parent;

        public ORDZProcPageGoods()
        {
            InitializeComponent();
        }

        public void SetModel(ORDZProcModel model)
        {
            _model = model;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            LoadRows(0);
        }

        /// <summary>
        /// Окно строк вокруг строки rowNum; строка rowNum становится текущей
        /// </summary>
        private void LoadRows(int rowNum)
        {
            List<ORDZGoodRow> rows = _model.GetGoodsRows(rowNum - MaxLoadCount / 2, _model.GetMaxGoodsListRowNum(), MaxLoadCount);
            GoodsRowsView.ItemsSource = rows;
            // If rowNum is not in the loaded window, no row becomes current.
            SetCurrent(rows.FirstOrDefault(r => r.NumRow == rowNum));
        }

        private void SetCurrent(ORDZGoodRow row)
        {
            if (_currentItem != null)
                _currentItem.IsSelected = false;
            _currentItem = row;
            // Cleared before the null check so a previous row's supplies are not left shown.
            SupplyLB.Text = string.Empty;
            if (row == null)
                return;
            row.IsSelected = true;
            GoodsRowsView.ScrollTo(row, ScrollToPosition.MakeVisible, false);
            var supply = _model.GetSupplyDate(row.Article);
            if (supply.Count > 0)
                SupplyLB.Text = "Ожидаемые поставки: " + string.Join("; ", supply.Select(s => s.Title));
        }

        private void OnCellClicked(object sender, ItemTappedEventArgs e)
        {
            SetCurrent(e.Item as ORDZGoodRow);
            InputQuantity();
        }

        /// <summary>
        /// Поиск по штрихкоду: товар становится текущим и вводится его количество
        /// </summary>
        public void OnScan(string barcode)
        {
            // A scan searches from the first row and matches only a barcode or whole article, then
            // opens quantity input.
            if (Find(barcode, -1, true))
                InputQuantity();
        }

        private void OnFind(object sender, EventArgs e)
        {
            // Text search continues after the current row, so repeated presses step through
            // matches.
            Find(ctrlFind.Text, _currentItem?.NumRow ?? -1, false);
        }

        private bool Find(string text, int startRow, bool isFull)
        {
            if (string.IsNullOrWhiteSpace(text))
                return false;
            int row = _model.FindInGoodsListORDZ(startRow, text, isFull);
            if (row < 0)
            {
                MessageBox.Show(string.Format("Товар «{0}» в списке товаров не найден!", text), "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            LoadRows(row);
            return true;
        }

        private void InputQuantity()
        {
            // No input for a finished order or while a dialog is already open.
            if (_currentItem == null || _qtyDlg != null || _model.ORDZModel.ProcData.IsEnded)
                return;
            // Captured so the callback uses the row chosen here even if the current row changes.
            ORDZGoodRow row = _currentItem;
            _qtyDlg = new InputQuantityDlg(row.Title2, (sndr, qty) =>
            {
                Navigation.PopModalAsync();
                _qtyDlg = null;
                // Zero or less is ignored; quantities are deleted on the spec page.
                if (qty <= decimal.Zero)
                    return;
                _model.UpdateQuantityDB(row.Article, null, qty);
                LoadRows(row.NumRow);
            });
            Navigation.PushModalAsync(_qtyDlg);
        }

        /// <summary>
        /// Количества могли измениться в спецификации
        /// </summary>
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Skipped while the quantity dialog is open; its callback reloads the rows itself.
            if (_model != null && _qtyDlg == null)
                LoadRows(_currentItem?.NumRow ?? 0);
        }
    }
}
