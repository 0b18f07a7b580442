using System;
using System.Linq;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.OCPI
{
    /// <summary>
    /// Журнал собранного: строки заказа с собранным количеством; количество меняется в OCPIAddQuantityMarkDlg, строка удаляется со всеми марками
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OCPIProcPageLog : ContentPage
    {
        private OCPIProcModel _model;
        private OCPISpecRow _current;
        private OCPIAddQuantityMarkDlg _quantityDlg;

        public OCPIProcPageLog()
        {
            InitializeComponent();
        }

        public void SetModel(OCPIProcModel model)
        {
            _model = model;
            // An ended pick keeps the log readable but not editable.
            btDelete.IsEnabled = btEdit.IsEnabled = !model.ProcData.IsEnded;
        }

        public void ReloadLog()
        {
            // The selection is dropped because the list is replaced with new row objects.
            _current = null;
            // Only rows with a collected quantity above zero make up the log.
            LogRowsView.ItemsSource = _model.GetSpec().Where(x => x.RealQuantityEx > 0).ToList();
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            _current = e.SelectedItem as OCPISpecRow;
        }

        private bool IsCurrent()
        {
            if (_current == null)
                MessageBox.Show("Выберите строку журнала!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            return _current != null;
        }

        private void OnEdit(object sender, EventArgs e)
        {
            if (!IsCurrent() || _quantityDlg != null)
                return;
            // Marked goods and alcohol are counted by scanned marks, so their quantity is not
            // typed in.
            if (_current.IsMarked || _current.IsAlcohol)
            {
                MessageBox.Show("Количество маркированного товара задаётся сканированием марок", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The row is captured so the callback edits the row chosen now, even if the selection
            // changes.
            OCPISpecRow row = _current;
            _quantityDlg = new OCPIAddQuantityMarkDlg(_model, row, row.RealQuantity, (sndr, qty) =>
            {
                Navigation.PopModalAsync();
                _quantityDlg = null;
                // Zero or less means cancel: the quantity stays unchanged. The dialog field is
                // cleared first so editing can start again.
                if (qty <= 0)
                    return;
                row.RealQuantity = qty;
                _model.UpdateSpecBD(row);
                ReloadLog();
            });
            Navigation.PushModalAsync(_quantityDlg);
        }

        private void OnDelete(object sender, EventArgs e)
        {
            if (!IsCurrent())
                return;
            OCPISpecRow row = _current;
            MessageBox.Show($"Удалить собранный товар {row.Article} {row.ShortName}?", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr, ev) =>
            {
                if (ev != DialogResult.Yes)
                    return;
                // The row stays in the spec with zero quantity and no marks, so it drops out of
                // the log after reload.
                row.RealQuantity = 0;
                row.Marks = null;
                row.AlcoMarks = null;
                _model.UpdateSpecBDRewriteMarks(row);
                ReloadLog();
            });
        }
    }
}
