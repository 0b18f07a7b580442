using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DraneRex.Controls;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.DISC
{
    /// <summary>
    /// Журнал уценки
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DISCProcPageLog : ContentPage
    {
        DISCProcModel _model;
        DISCLogRow _currentItem;
        DISCLogRowDlg _logDlg;
        PROCLogDelete _logDeleteDlg;

        public DISCProcPageLog()
        {
            InitializeComponent();
        }

        public ObservableCollection<DISCLogRow> LogRows
        {
            // This is null until the first ReloadLog, so SelectedRows and NotPrintedRows are null
            // too.
            get { return LogRowsView.ItemsSource as ObservableCollection<DISCLogRow>; }
            set { LogRowsView.ItemsSource = value; }
        }

        public IEnumerable<DISCLogRow> SelectedRows => LogRows?.Where(x => x.IsSelect);

        /// <summary>
        /// Строки, этикетки которых напечатаны не все
        /// </summary>
        public IEnumerable<DISCLogRow> NotPrintedRows => LogRows?.Where(x => !x.IsPrinted);

        public void SetModel(DISCProcModel model)
        {
            _model = model;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
        }

        public void ReloadLog()
        {
            // The rows are rebuilt as new objects, so the old current item no longer belongs to
            // the list.
            _currentItem = null;
            LogRows = new ObservableCollection<DISCLogRow>(_model.GetLogRows());
        }

        void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            // The previous row is toggled only while it is still marked, because ChangeCurrent
            // flips the mark.
            if (_currentItem != null && _currentItem.IsCurrent)
                _currentItem.ChangeCurrent();
            _currentItem = e.SelectedItem as DISCLogRow;
            _currentItem?.ChangeCurrent();
        }

        void OnChange(object sender, EventArgs e)
        {
            // Only one edit dialog can be open at a time, and it needs a current row.
            if (_logDlg == null && _currentItem != null)
            {
                _logDlg = new DISCLogRowDlg(this, _model, _currentItem, (sndr, ev) => CloseLogRowDlg());
                Navigation.PushModalAsync(_logDlg);
            }
        }

        public void CloseLogRowDlg()
        {
            if (_logDlg != null)
            {
                Navigation.PopModalAsync();
                _logDlg = null;
                // Reloading shows the changes made in the row dialog.
                ReloadLog();
            }
        }

        void OnDelete(object sender, EventArgs e)
        {
            if (_logDeleteDlg == null)
            {
                // _currentItem may be null here, and the delete dialog receives it as it is.
                _logDeleteDlg = new PROCLogDelete(_currentItem, SelectedRows, (sndr, selData) =>
                {
                    _ = Navigation.PopModalAsync();
                    _logDeleteDlg = null;
                    // Item1 2 deletes the whole log, 0 the current row, any other value except -1
                    // the selected rows, and -1 deletes nothing. The selection is copied with
                    // ToList before rows are deleted.
                    if (selData.Item1 == 2)
                        _model.DeleteLog();
                    else if (selData.Item1 != -1)
                        foreach (DISCLogRow row in selData.Item1 == 0 ? new List<DISCLogRow> { _currentItem } : SelectedRows.ToList())
                            _model.DeleteLogRow(row);
                    // The log is reloaded after any choice, cancel included.
                    ReloadLog();
                });
                _ = Navigation.PushModalAsync(_logDeleteDlg);
            }
        }

        public void EnableDisable()
        {
            // The action buttons are hidden once the job is ended.
            BottomStack.IsVisible = !_model.ProcData.IsEnded;
        }
    }
}
