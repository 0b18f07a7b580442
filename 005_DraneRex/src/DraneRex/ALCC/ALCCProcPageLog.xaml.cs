using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Dialogs;

namespace DraneRex.ALCC
{
    /// <summary>
    /// Журнал марок; удаление текущей, отмеченных или всех записей
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ALCCProcPageLog : ContentPage
    {
        private ALCCProcModel _model;
        private ALCCLogRow _currentItem;
        private PROCLogDelete _logDeleteDlg;

        public ALCCProcDlg ParentDlg => (ALCCProcDlg)Parent;

        public ObservableCollection<ALCCLogRow> LogRows
        {
            get { return LogRowsView.ItemsSource as ObservableCollection<ALCCLogRow>; }
            set { LogRowsView.ItemsSource = value; }
        }

        public ALCCLogRow CurrentItem
        {
            get { return _currentItem; }
            set
            {
                // The previous row goes through ChangeCurrent only while IsCurrent is set, then
                // the new row goes through it, so at most one row is marked current.
                if (_currentItem != null && _currentItem.IsCurrent)
                    _currentItem.ChangeCurrent();
                _currentItem = value;
                if (_currentItem != null)
                    _currentItem.ChangeCurrent();
            }
        }

        /// <summary>
        /// Null while the log has not been loaded.
        /// </summary>
        private IEnumerable<ALCCLogRow> SelectedRows => LogRows?.Where(x => x.IsSelect);

        public ALCCProcPageLog()
        {
            InitializeComponent();
        }

        public void SetModel(ALCCProcModel model)
        {
            _model = model;
            // The page body takes the disabled-button color.
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
        }

        public void ReloadLog()
        {
            // Clearing the current row first unmarks it before the rows are replaced.
            CurrentItem = null;
            LogRows = new ObservableCollection<ALCCLogRow>(_model.GetLogRows());
        }

        public void EnableDisable()
        {
            // Deletion is offered only while the process has not ended.
            btDelete.IsVisible = !_model.ProcData.IsEnded;
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            // Selecting the row that is already current is ignored, so ChangeCurrent is not
            // applied to it a second time.
            if (e.SelectedItem is ALCCLogRow row && row != _currentItem)
                CurrentItem = row;
        }

        private void OnDelete(object sender, EventArgs e)
        {
            // With an empty or unloaded log the confirm panel is never shown.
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
            // Only one delete dialog at a time; the field is cleared when the dialog reports back.
            if (_logDeleteDlg != null) return;
            _logDeleteDlg = new PROCLogDelete(_currentItem, SelectedRows, (sndr, selData) =>
            {
                Navigation.PopModalAsync();
                _logDeleteDlg = null;
                // -1 means nothing was chosen, so nothing is deleted.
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
            // Type 0 with no current row deletes nothing, and any other type deletes nothing, yet
            // the page still resets and reloads below.
            if (delLogType == 0 && _currentItem != null)
                _model.DeleteALCCLogRow(_currentItem.CodePDF417);
            else if (delLogType == 1)
                foreach (ALCCLogRow row in SelectedRows.ToList())
                    _model.DeleteALCCLogRow(row.CodePDF417);
            else if (delLogType == 2)
                _model.DeleteALCCLog();
            // The spec page rebuilds on its next reload because the log changed.
            ParentDlg.IsNeedReloadSpec = true;
            ShowBottom(false);
            ReloadLog();
        }

        private void ShowBottom(bool isShowDel)
        {
            BottomStackConfirmDel.IsVisible = isShowDel;
            BottomStack.IsVisible = !isShowDel;
            // Before the log is loaded there are no rows to switch.
            foreach (ALCCLogRow row in LogRows ?? new ObservableCollection<ALCCLogRow>())
            {
                row.IsShowCheck = isShowDel;
                // Each row raises the change so its check box shows or hides.
                row.OnPropertyChanged(nameof(row.IsShowCheck));
            }
        }
    }
}
