using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.HCTR
{
    /// <summary>
    /// Журнал контроля зала: контроль цен и заказ, с фильтром по ним
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HCTRProcPageLog : ContentPage
    {
        HCTRProcModel _model;
        HCTRLogRow _currentItem;
        Page _dlg;

        public HCTRProcPageLog()
        {
            InitializeComponent();
        }

        public ObservableCollection<HCTRLogRow> LogRows
        {
            get { return LogRowsView.ItemsSource as ObservableCollection<HCTRLogRow>; }
            set { LogRowsView.ItemsSource = value; }
        }

        public IEnumerable<HCTRLogRow> SelectedRows => LogRows?.Where(x => x.IsSelect);

        public void SetModel(HCTRProcModel model)
        {
            _model = model;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
        }

        public void ReloadLog()
        {
            // The new rows are new objects, so the old selection no longer applies.
            _currentItem = null;
            UserSettings.HCTR.GetLogFilterData(out bool isOrder, out bool isPriceControl);
            LogRows = new ObservableCollection<HCTRLogRow>(_model.GetLogRows(isOrder, isPriceControl));
        }

        void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            // Only the previous row still marked current is reverted before the new one is marked.
            if (_currentItem != null && _currentItem.IsCurrent)
                _currentItem.ChangeCurrent();
            _currentItem = e.SelectedItem as HCTRLogRow;
            _currentItem?.ChangeCurrent();
        }

        void Open(Page dlg)
        {
            // Only one modal dialog at a time; every opener checks _dlg first.
            _dlg = dlg;
            Navigation.PushModalAsync(dlg);
        }

        void Close()
        {
            if (_dlg != null)
            {
                Navigation.PopModalAsync();
                _dlg = null;
                // The dialog may have changed rows, so the log is reread.
                ReloadLog();
            }
        }

        void OnChange(object sender, EventArgs e)
        {
            if (_dlg == null && _currentItem != null)
                Open(new HCTRLogRowDlg(_model, _currentItem, (sndr, ev) => Close()));
        }

        void OnOrder(object sender, EventArgs e)
        {
            if (_dlg == null && _currentItem != null)
                Open(new HCTRInputQuantityDlg(_model, _currentItem, (sndr, ev) => Close()));
        }

        void OnFilter(object sender, EventArgs e)
        {
            if (_dlg == null)
                Open(new HCTRFilterDlg((sndr, ev) => Close()));
        }

        void OnDelete(object sender, EventArgs e)
        {
            if (_dlg == null)
                Open(new PROCLogDelete(_currentItem, SelectedRows, (sndr, selData) =>
                {
                    // 2 clears the whole log, -1 cancels, 0 deletes the current row, other values
                    // delete the selected rows.
                    if (selData.Item1 == 2)
                        _model.DeleteLog();
                    else if (selData.Item1 != -1)
                        foreach (HCTRLogRow row in selData.Item1 == 0 ? new List<HCTRLogRow> { _currentItem } : SelectedRows.ToList())
                            _model.DeleteLogRow(row);
                    // Called on every outcome, including cancel, to pop the dialog.
                    Close();
                }));
        }

        public void EnableDisable()
        {
            // Ordering and deleting stop once the job is ended.
            btOrder.IsVisible = btDelete.IsVisible = !_model.ProcData.IsEnded;
        }
    }
}
