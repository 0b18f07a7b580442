using System;
using System.Collections.Generic;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.PORD
{
    /// <summary>
    /// Спецификация предзаказа: заказанные товары, изменение и удаление их количества
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PORDProcPageSpec : ContentPage
    {
        private PORDProcModel _model;
        private PORDSpecRow _currentItem;
        private InputQuantityDlg _qtyDlg;

        public PORDProcDlg ParentDlg => (PORDProcDlg)Parent;

        public PORDProcPageSpec()
        {
            InitializeComponent();
        }

        public void SetModel(PORDProcModel model)
        {
            _model = model;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
        }

        public void ReloadSpec()
        {
            // Returns without doing anything unless the parent dialog has marked the spec as
            // stale. Reload sets that flag first so the reload actually runs.
            if (!ParentDlg.IsNeedReloadSpec)
                return;
            // The list is replaced below, so the old selected row is no longer on screen and must
            // not stay current.
            _currentItem = null;
            SpecRowsView.ItemsSource = _model.GetSpec();
            SumLB.Text = string.Format("Позиций: {0}, сумма: {1}", _model.GetOrderPos(), _model.GetOrderSum());
            // Once the preorder is ended, the change and delete controls are hidden.
            BottomStack.IsVisible = !_model.PORDModel.ProcData.IsEnded;
            ParentDlg.IsNeedReloadSpec = false;
        }

        private void OnCellClicked(object sender, ItemTappedEventArgs e)
        {
            if (_currentItem != null)
                _currentItem.IsSelected = false;
            _currentItem = e.Item as PORDSpecRow;
            if (_currentItem != null)
                _currentItem.IsSelected = true;
        }

        private void OnChange(object sender, EventArgs e)
        {
            // A non-null _qtyDlg means a quantity dialog is already open. This blocks a second one
            // from a double tap until the callback clears it.
            if (_currentItem == null || _qtyDlg != null)
                return;
            // The row is captured now, so the callback writes to the row chosen when the dialog
            // opened, even if the selection changes meanwhile.
            PORDSpecRow row = _currentItem;
            _qtyDlg = new InputQuantityDlg(row.Article + " " + row.ShortName, (sndr, qty) =>
            {
                Navigation.PopModalAsync();
                _qtyDlg = null;
                // Zero or a negative quantity counts as cancel, and nothing is written.
                if (qty <= decimal.Zero)
                    return;
                _model.UpdateQuantityDB(row.Article, null, qty);
                Reload();
            });
            Navigation.PushModalAsync(_qtyDlg);
        }

        private void OnDelete(object sender, EventArgs e)
        {
            if (_currentItem == null)
                return;
            PORDSpecRow row = _currentItem;
            MessageBox.Show(string.Format("Удалить товар {0} {1} из предзаказа?", row.Article, row.ShortName), "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
            {
                if (ev != DialogResult.Yes)
                    return;
                _model.DeleteQuantityDB(row.Article, null);
                Reload();
            });
        }

        private void Reload()
        {
            // The flag is set first because ReloadSpec otherwise returns early and the edited row
            // would not show.
            ParentDlg.IsNeedReloadSpec = true;
            ReloadSpec();
        }
    }
}
