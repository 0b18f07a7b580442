using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Dialogs;

namespace DraneRex.MARK
{
    /// <summary>
    /// Журнал кодов КИЗ; просмотр строки; удаление текущей, отмеченных или всех записей
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MARKProcPageLog : ContentPage
    {
        private MARKProcModel _model;
        private MARKLogRow _currentItem;
        private PROCLogDelete _logDeleteDlg;
        private MARKLogRowDlg _logDlg;

        public MARKProcDlg ParentDlg => (MARKProcDlg)Parent;

        public ObservableCollection<MARKLogRow> LogRows
        {
            get { return LogRowsView.ItemsSource as ObservableCollection<MARKLogRow>; }
            set { LogRowsView.ItemsSource = value; }
        }

        public MARKLogRow CurrentItem
        {
            get { return _currentItem; }
            set
            {
                // ChangeCurrent toggles the flag. It is called on the old row only while set, so
                // it is never turned back on.
                if (_currentItem != null && _currentItem.IsCurrent)
                    _currentItem.ChangeCurrent();
                _currentItem = value;
                if (_currentItem != null)
                    _currentItem.ChangeCurrent();
            }
        }

        private IEnumerable<MARKLogRow> SelectedRows => LogRows?.Where(x => x.IsSelect);

        public MARKProcPageLog()
        {
            InitializeComponent();
        }

        public void SetModel(MARKProcModel model)
        {
            _model = model;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
        }

        public void ReloadLog()
        {
            // Clearing the current row first resets its flag. A reload always drops the selection.
            CurrentItem = null;
            LogRows = new ObservableCollection<MARKLogRow>(_model.GetLogRows());
        }

        public void EnableDisable()
        {
            btDelete.IsVisible = !_model.ProcData.IsEnded;
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is MARKLogRow row && row != _currentItem)
                CurrentItem = row;
        }

        private void OnChange(object sender, EventArgs e)
        {
            if (_currentItem == null)
            {
                MessageBox.Show("Выберите запись в журнале для просмотра", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Repeated taps must not push the dialog twice.
            if (_logDlg != null) return;
            _logDlg = new MARKLogRowDlg(this, _model, _currentItem, (sndr, ok) => CloseLogRowDlg());
            Navigation.PushModalAsync(_logDlg);
        }

        public void CloseLogRowDlg()
        {
            if (_logDlg == null) return;
            Navigation.PopModalAsync();
            _logDlg = null;
        }

        private void OnDelete(object sender, EventArgs e)
        {
            if (LogRows == null || LogRows.Count == 0)
            {
                MessageBox.Show("В журнале отсутствуют записи для удаления", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            ShowBottom(true);
        }

        private void OnCancelDel(object sender, EventArgs e)
        {
            ShowBottom(false);
        }

        private void OnConfirmDel(object sender, EventArgs e)
        {
            // Repeated taps must not push the dialog twice.
            if (_logDeleteDlg != null) return;
            _logDeleteDlg = new PROCLogDelete(_currentItem, SelectedRows, (sndr, selData) =>
            {
                Navigation.PopModalAsync();
                _logDeleteDlg = null;
                // -1 means the delete dialog was cancelled.
                if (selData.Item1 != -1)
                    DeleteLog(selData.Item1);
            });
            Navigation.PushModalAsync(_logDeleteDlg);
        }

        /// <summary>
        /// delLogType: 0 = current row, 1 = checked rows, 2 = whole log.
        /// </summary>
        private void DeleteLog(int delLogType)
        {
            if (delLogType == 0 && _currentItem != null)
                _model.DeleteMARKLogRow(_currentItem.Mark);
            else if (delLogType == 1)
                foreach (MARKLogRow row in SelectedRows.ToList())
                    _model.DeleteMARKLogRow(row.Mark);
            else if (delLogType == 2)
                _model.DeleteMARKLog();
            // Counts per line have changed, so the spec page rebuilds next time it is shown.
            ParentDlg.IsNeedReloadSpec = true;
            ShowBottom(false);
            ReloadLog();
        }

        private void ShowBottom(bool isShowDel)
        {
            BottomStackConfirmDel.IsVisible = isShowDel;
            BottomStack.IsVisible = !isShowDel;
            // The change is raised explicitly so the check boxes appear or hide at once.
            foreach (MARKLogRow row in LogRows ?? new ObservableCollection<MARKLogRow>())
            {
                row.IsShowCheck = isShowDel;
                row.OnPropertyChanged(nameof(row.IsShowCheck));
            }
        }
    }
}
