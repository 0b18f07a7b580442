using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Dialogs;

namespace DraneRex.INVTF
{
    /// <summary>
    /// Журнал инвентаризации по файлам: просмотр, изменение и удаление строк, поиск
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class INVT_FProcPageLog : ContentPage
    {
        INVTProcModel _model;
        INVT_FLogRow _currentItem;
        INVT_FLogRowDlg _logDlg;
        PROCLogDelete _logDeleteDlg;

        /// <summary>
        /// Switching rows first clears the highlight on the old row, so at most one row is marked
        /// current.
        /// </summary>
        public INVT_FLogRow CurrentItem
        {
            get => _currentItem;
            set
            {
                ResetCurrent();
                value?.ChangeCurrent();
                _currentItem = value;
            }
        }

        public INVT_FProcDlg ParentDlg => (INVT_FProcDlg)Parent;

        public ObservableCollection<INVT_FLogRow> LogRows
        {
            // Null when ItemsSource is not this collection type; callers check for null.
            get => LogRowsView.ItemsSource as ObservableCollection<INVT_FLogRow>;
            set => LogRowsView.ItemsSource = value;
        }

        public IEnumerable<INVT_FLogRow> SelectedRows => LogRows?.Where(x => x.IsSelect);

        public INVT_FProcPageLog()
        {
            InitializeComponent();
        }

        public void SetModel(INVTProcModel model)
        {
            _model = model;
            LogRowsView.SeparatorColor = BaseControl.BackGroundColor;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            LogRowsView.HasUnevenRows = false;
            // Rows have a fixed height of 3.2 text lines. For example, a text height of 20 gives
            // 64.
            LogRowsView.RowHeight = Convert.ToInt32(model.BaseControl.TextHeight * 3.2);
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            // Re-selecting the current row is ignored, so its highlight is not toggled off.
            if (e.SelectedItem is INVT_FLogRow row && row != _currentItem)
                CurrentItem = row;
        }

        private void ResetCurrent()
        {
            // ChangeCurrent toggles, so it is called only on a row that is actually current.
            if (_currentItem != null && _currentItem.IsCurrent)
            {
                _currentItem.ChangeCurrent();
                _currentItem = null;
            }
        }

        void OnCellClicked(object sender, EventArgs e)
        {
            // Relies on the tapped StackLayout sitting two levels below its ViewCell in the
            // template.
            if ((sender as StackLayout)?.Parent?.Parent is ViewCell cell && cell.BindingContext is INVT_FLogRow item)
            {
                // Tapping the current row deselects it; tapping another row makes that row
                // current.
                bool isCurr = item == _currentItem;
                ResetCurrent();
                if (!isCurr)
                    CurrentItem = item;
            }
        }

        void OnChange(object sender, EventArgs e)
        {
            if (LogRows == null || LogRows.Count == 0)
            {
                MessageBox.Show("В журнале отсутствуют записи для просмотра/изменения", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (_currentItem == null)
            {
                MessageBox.Show("Выберите запись в журнале для просмотра/изменения", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Only one edit dialog is open at a time; CloseLogRowDlg clears the reference.
            if (_logDlg == null)
            {
                _logDlg = new INVT_FLogRowDlg(_model, _currentItem);
                Navigation.PushModalAsync(_logDlg);
            }
        }

        public void CloseLogRowDlg()
        {
            if (_logDlg != null)
            {
                _ = Navigation.PopModalAsync();
                _logDlg = null;
            }
        }

        void OnDelete(object sender, EventArgs e)
        {
            if (LogRows != null && LogRows.Count > 0)
                ShowBottom(true);
            else
                MessageBox.Show("В журнале отсутствуют записи для удаления", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// delLogType: 0 - текущая строка, 1 - отмеченные, 2 - весь журнал
        /// </summary>
        public void DeleteLog(int delLogType, List<string> docsPK)
        {
            if (delLogType == 0 || delLogType == 1)
            {
                // Rows are captured before ResetCurrent, which nulls _currentItem. A null current
                // row is skipped below.
                var rows = delLogType == 0 ? new List<INVT_FLogRow> { _currentItem } : SelectedRows.ToList();
                ResetCurrent();
                foreach (var row in rows.Where(x => x != null))
                    _model.DeleteINVTLogRow(row.Barcode, row.TimeScan);
            }
            else if (delLogType == 2)
            {
                ResetCurrent();
                _model.DeleteINVTLog();
            }
            // Delete mode ends and the list is rebuilt from the database.
            ShowBottom(false);
            ReloadLog();
        }

        void OnBtFind(object sender, EventArgs e)
        {
            if (LogRows != null && LogRows.Count > 0)
                ctrlFind.IsVisible = !ctrlFind.IsVisible;
            else
            {
                MessageBox.Show("В журнале отсутствуют записи для поиска", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ctrlFind.IsVisible = false;
            }
        }

        public void EnableDisable()
        {
            // An ended job is read-only: delete is hidden and the change button only views.
            btDelete.IsVisible = !_model.INVT_FModel.ProcData.IsEnded;
            btChange.ImageSource = _model.INVT_FModel.ProcData.IsEnded ? "View.png" : "Change.png";
        }

        public void ReloadLog()
        {
            LogRowsView.BeginRefresh();
            // The collection is replaced, so _currentItem no longer belongs to it. A later search
            // then finds index -1 and starts from row 0.
            LogRows = new ObservableCollection<INVT_FLogRow>(_model.GetLogRowsF());
            LogRowsView.EndRefresh();
        }

        void OnFind(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ctrlFind.Text.Trim()))
            {
                MessageBox.Show("Введите строку поиска", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            FindInLog(ctrlFind.Text.Trim());
        }

        /// <summary>
        /// Поиск со строки после текущей, по кругу
        /// </summary>
        private void FindInLog(string findText)
        {
            if (LogRows == null || LogRows.Count == 0)
                return;
            // The search starts after the current row and wraps around, so the current row is
            // checked last. With 5 rows and the current row at index 1, the order is 2, 3, 4, 0,
            // 1, 2.
            int cur = _currentItem == null ? 0 : (LogRows.IndexOf(_currentItem) + 1) % LogRows.Count;
            var row = LogRows.Skip(cur).Concat(LogRows.Take(cur + 1)).FirstOrDefault(x => x.FindRow(findText));
            if (row != null)
            {
                CurrentItem = row;
                LogRowsView.ScrollTo(row, ScrollToPosition.MakeVisible, false);
            }
        }

        public void FindInLogEAN(string b)
        {
            // The log tab is shown first so the found row is visible.
            ParentDlg.CurrentPage = this;
            FindInLog(_model.MainModel.GetBCArticleKey(b));
        }

        void OnCancelDel(object sender, EventArgs e)
        {
            ShowBottom(false);
        }

        void OnConfirmDel(object sender, EventArgs e)
        {
            if (_logDeleteDlg == null)
            {
                _logDeleteDlg = new PROCLogDelete(_currentItem, SelectedRows, (sndr, selData) =>
                {
                    _ = Navigation.PopModalAsync();
                    _logDeleteDlg = null;
                    // -1 means the delete dialog was cancelled.
                    if (selData.Item1 != -1)
                        DeleteLog(selData.Item1, selData.Item2);
                });
                _ = Navigation.PushModalAsync(_logDeleteDlg);
            }
        }

        void ShowBottom(bool isShowDel)
        {
            BottomStackConfirmDel.IsVisible = isShowDel;
            BottomStack.IsVisible = !isShowDel;
            // Every row shows its check box while delete mode is on; a null list is tolerated.
            foreach (var row in LogRows ?? new ObservableCollection<INVT_FLogRow>())
                row.IsShowCheck = isShowDel;
        }
    }
}
