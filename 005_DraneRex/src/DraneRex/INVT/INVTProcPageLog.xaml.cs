using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Dialogs;

namespace DraneRex.INVT
{
    /// <summary>
    /// Журнал инвентаризации: просмотр, изменение и удаление строк, поиск
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class INVTProcPageLog : ContentPage
    {
        INVTProcModel _model;
        INVTLogRow _currentItem;
        INVTLogRowDlg _logDlg;
        PROCLogDelete _logDeleteDlg;

        public INVTLogRow CurrentItem
        {
            get => _currentItem;
            set
            {
                // ChangeCurrent toggles the mark, so the old row is unmarked before the new one is
                // toggled on.
                ResetCurrent();
                value?.ChangeCurrent();
                _currentItem = value;
            }
        }

        public INVTProcDlg ParentDlg => (INVTProcDlg)Parent;

        public ObservableCollection<INVTLogRow> LogRows
        {
            get => LogRowsView.ItemsSource as ObservableCollection<INVTLogRow>;
            set => LogRowsView.ItemsSource = value;
        }

        public IEnumerable<INVTLogRow> SelectedRows => LogRows?.Where(x => x.IsSelect);

        public INVTProcPageLog()
        {
            InitializeComponent();
        }

        public void SetModel(INVTProcModel model)
        {
            _model = model;
            LogRowsView.SeparatorColor = BaseControl.BackGroundColor;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            LogRowsView.HasUnevenRows = false;
            // Row height is fixed at 3.2 text heights, e.g. TextHeight 20 gives 64.
            LogRowsView.RowHeight = Convert.ToInt32(model.BaseControl.TextHeight * 3.2);
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            // Reselecting the current row is skipped, so its mark is not toggled off.
            if (e.SelectedItem is INVTLogRow row && row != _currentItem)
                CurrentItem = row;
        }

        private void ResetCurrent()
        {
            // The current row is cleared only while it is marked. An unmarked _currentItem stays
            // set.
            if (_currentItem != null && _currentItem.IsCurrent)
            {
                _currentItem.ChangeCurrent();
                _currentItem = null;
            }
        }

        void OnCellClicked(object sender, EventArgs e)
        {
            if ((sender as StackLayout)?.Parent?.Parent is ViewCell cell && cell.BindingContext is INVTLogRow item)
            {
                // Tapping the current row deselects it. Tapping another row makes that row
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
            // Only one row dialog is open at a time. CloseLogRowDlg clears the field so the next
            // one can open.
            if (_logDlg == null)
            {
                _logDlg = new INVTLogRowDlg(_model, _currentItem);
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
        /// delLogType: 0 - текущая строка, 1 - отмеченные, 2 - весь журнал; docsPK - удаляемые упаковочные листы
        /// </summary>
        public void DeleteLog(int delLogType, List<string> docsPK)
        {
            if (delLogType == 0 || delLogType == 1)
            {
                // Rows are captured before ResetCurrent, which nulls _currentItem.
                var rows = delLogType == 0 ? new List<INVTLogRow> { _currentItem } : SelectedRows.ToList();
                ResetCurrent();
                // With type 0 and no current row, the null is filtered out and nothing is deleted.
                foreach (var row in rows.Where(x => x != null))
                    _model.DeleteINVTLogRow(row.Barcode, row.TimeScan);
                // A null docsPK counts as no packing lists to delete.
                foreach (var pk in docsPK ?? new List<string>())
                    _model.DeletePKDB(pk);
            }
            else if (delLogType == 2)
            {
                ResetCurrent();
                _model.DeleteINVTLog();
            }
            // Deletions can remove the last packing list, so the tab's visibility is rechecked.
            ParentDlg.ReloadPKPage();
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
            btDelete.IsVisible = !_model.INVTModel.ProcData.IsEnded;
            btChange.ImageSource = _model.INVTModel.ProcData.IsEnded ? "View.png" : "Change.png";
        }

        public void ReloadLog()
        {
            LogRowsView.BeginRefresh();
            // A new collection replaces the source. The old CurrentItem is then not found by
            // IndexOf, which returns -1, so the next search starts at row 0.
            LogRows = new ObservableCollection<INVTLogRow>(_model.GetLogRows());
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
            // Start after the current row and wrap around. E.g. 5 rows with current index 2: cur =
            // 3, order 3,4,0,1,2,3. The current row is matched only if no other row matches.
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
            ParentDlg.CurrentPage = this;
            // The scanned barcode is turned into the article key before searching.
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
            // A null LogRows counts as empty.
            foreach (var row in LogRows ?? new ObservableCollection<INVTLogRow>())
                row.IsShowCheck = isShowDel;
        }
    }
}
