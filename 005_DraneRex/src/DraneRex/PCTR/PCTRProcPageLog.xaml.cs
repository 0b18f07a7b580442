using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DraneRex.Controls;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.PCTR
{
    /// <summary>
    /// Журнал контроля цен
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PCTRProcPageLog : ContentPage
    {
        PCTRProcModel _model;
        PCTRLogRow _currentItem;
        PROCLogDelete _logDeleteDlg;

        public PCTRProcPageLog()
        {
            InitializeComponent();
        }

        public ObservableCollection<PCTRLogRow> LogRows
        {
            // This is null until ReloadLog runs, and SelectedRows is null then too.
            get { return LogRowsView.ItemsSource as ObservableCollection<PCTRLogRow>; }
            set { LogRowsView.ItemsSource = value; }
        }

        public IEnumerable<PCTRLogRow> SelectedRows => LogRows?.Where(x => x.IsSelect);

        public void SetModel(PCTRProcModel model)
        {
            _model = model;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
        }

        public void ReloadLog()
        {
            // The old current item is dropped because the reload creates new row objects.
            _currentItem = null;
            LogRows = new ObservableCollection<PCTRLogRow>(_model.GetLogRows());
        }

        void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            // Only one row is marked current. The previous one is switched back only if it is
            // still marked.
            if (_currentItem != null && _currentItem.IsCurrent)
                _currentItem.ChangeCurrent();
            _currentItem = e.SelectedItem as PCTRLogRow;
            _currentItem?.ChangeCurrent();
        }

        void OnDelete(object sender, EventArgs e)
        {
            // This guard keeps repeated taps from opening a second delete dialog.
            if (_logDeleteDlg == null)
            {
                _logDeleteDlg = new PROCLogDelete(_currentItem, SelectedRows, (sndr, selData) =>
                {
                    _ = Navigation.PopModalAsync();
                    _logDeleteDlg = null;
                    // -1 means the dialog was cancelled.
                    if (selData.Item1 != -1)
                        DeleteLog(selData.Item1);
                });
                _ = Navigation.PushModalAsync(_logDeleteDlg);
            }
        }

        void DeleteLog(int delLogType)
        {
            // 2 deletes the whole log, 0 the current row, and any other value the selected rows.
            if (delLogType == 2)
            {
                _model.DeleteLog();
            }
            else
            {
                // The selection is copied to a list before any rows are deleted.
                foreach (PCTRLogRow row in delLogType == 0 ? new List<PCTRLogRow> { _currentItem } : SelectedRows.ToList())
                    _model.DeleteLogRow(row);
            }
            // The list is re-read after every deletion.
            ReloadLog();
        }

        public void EnableDisable()
        {
            BottomStack.IsVisible = !_model.ProcData.IsEnded;
        }
    }
}
