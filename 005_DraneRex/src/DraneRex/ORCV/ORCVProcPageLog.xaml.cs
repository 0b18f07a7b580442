using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DraneRex.Controls;
using DraneRex.Dialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORCV
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORCVProcPageLog
    {
        /// <summary>
        /// Lower bound on rows shown; MaxRowShow never returns less than this.
        /// </summary>
        public const int MAXROWSSHOW = 1000;

        private ORCVProcModel _model;
        private ORCVLogRow _currentItem;
        private ORCVLogRowDlg _logDlg;
        private PROCLogDelete _logDeleteDlg;

        /// <summary>
        /// Setting clears the previous current row's mark before marking the new one, so at most
        /// one row is current.
        /// </summary>
        public ORCVLogRow CurrentItem
        {
            get => _currentItem;
            set
            {
                ResetCurrent();
                value?.ChangeCurrent();
                _currentItem = value;
            }
        }

        public ORCVProcDlg ParentDlg
        {
            get { return (ORCVProcDlg)Parent; }
        }

        public ObservableCollection<ORCVLogRow> LogRows
        {
            get
            {
                return LogRowsView.ItemsSource as ObservableCollection<ORCVLogRow>;
            }
            set
            {
                LogRowsView.ItemsSource = value;
            }
        }

        /// <summary>
        /// At least 1 even before layout, when Height may be zero or negative; e.g. height 500 and
        /// row height 48 give 10.
        /// </summary>
        private int VisibleRowsCount
        {
            get
            {
                return Math.Max(1, Convert.ToInt32(Math.Floor(LogRowsView.Height / LogRowsView.RowHeight)));
            }
        }

        public int MaxRowShow
        {
            get
            {
                // Only exceeds 1000 when more than 998 rows fit on screen.
                return Math.Max(VisibleRowsCount + 2, MAXROWSSHOW);
            }
        }

        public IEnumerable<ORCVLogRow> SelectedRows
        {
            get { return LogRows?.Where(x => x.IsSelect); }
        }

        public ORCVProcPageLog()
        {
            InitializeComponent();
            CurrentItem = null;
            _logDlg = null;
            _logDeleteDlg = null;
        }

        public void SetModel(ORCVProcModel model)
        {
            _model = model;
            LogRowsView.SeparatorColor = BaseControl.BackGroundColor;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            LogRowsView.HasUnevenRows = false;
            // Fixed row height of 3.2 text lines, e.g. TextHeight 15 gives 48; VisibleRowsCount
            // depends on it.
            LogRowsView.RowHeight = Convert.ToInt32(model.BaseControl.TextHeight * 3.2);
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            var selectRows = SelectedRows;
        }

        /// <summary>
        /// No-op unless the stored row is still marked current; ChangeCurrent is treated as a
        /// toggle.
        /// </summary>
        private void ResetCurrent()
        {
            if (_currentItem == null || !_currentItem.IsCurrent)
            {
                return;
            }
            _currentItem.ChangeCurrent();
            _currentItem = null;
        }

        private void OnCellClicked(object sender, EventArgs e)
        {
            try
            {
                if (sender == null)
                {
                    return;
                }

                var stackLayout = (StackLayout)sender;

                if (stackLayout == null)
                {
                    return;
                }

                // Relies on the cell template nesting the tapped StackLayout two levels below the
                // ViewCell; any layout error is swallowed by the catch.
                var viewCell = (ViewCell)stackLayout.Parent.Parent;
                if (viewCell.View == null)
                {
                    return;
                }

                var logRow = viewCell.BindingContext as ORCVLogRow;
                // Compared before ResetCurrent clears _currentItem, so tapping the current row
                // deselects it instead of reselecting.
                var isEqual = logRow == _currentItem;
                ResetCurrent();
                if (!isEqual)
                {
                    CurrentItem = logRow;
                }

            }
            catch (Exception)
            {
            }
        }

        private void OnChange(object sender, EventArgs e)
        {
            if (LogRows == null || LogRows.Count == 0)
            {
                MessageBox.Show("В журнале отсутствуют записи для просмотра/изменения", "Внимание!",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (_currentItem == null)
            {
                MessageBox.Show("Выберите запись в журнале для просмотра/изменения", "Внимание!",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            StartLogRowDlg(false);
        }

        /// <summary>
        /// Диалог строки журнала; toCrash - перенос строки в брак с выбором причины несоответствия
        /// </summary>
        public void StartLogRowDlg(bool toCrash)
        {
            // _logDlg prevents opening a second edit dialog; CloseLogRowDlg clears it.
            if (_logDlg == null)
            {
                _logDlg = new ORCVLogRowDlg(_model, _currentItem, toCrash);
                Navigation.PushModalAsync(_logDlg);
            }
        }

        public void CloseLogRowDlg()
        {
            if (_logDlg != null)
            {
                Navigation.PopModalAsync();
                _logDlg = null;
            }
        }

        private void OnDelete(object sender, EventArgs e)
        {
            if (LogRows != null && LogRows.Count > 0)
            {
                ShowBottom(true);
                return;
            }
            MessageBox.Show("В журнале отсутствуют записи для удаления", "Внимание!",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

        }

        /// <summary>
        /// delLogType 0 deletes the current row and at most the first PK document, 1 the checked
        /// rows and all given documents, 2 the whole log.
        /// </summary>
        public void DeleteLog(int delLogType, List<string> docsPK)
        {
            if (delLogType == 0)
            {
                // Captured before ResetCurrent nulls _currentItem.
                var logRow = _currentItem;
                ResetCurrent();
                _model.DeleteORCVLogRow(logRow.Barcode, logRow.TimeScan);
                LogRows.Remove(logRow);
                if (docsPK != null && docsPK.Count > 0)
                {
                    _model.DeletePKDB(docsPK[0]);
                    ParentDlg.ReloadPKPage();
                }
            }
            else if (delLogType == 1)
            {
                ResetCurrent();
                // Copied to a list because SelectedRows is a lazy query over LogRows, which is
                // modified inside the loop.
                foreach (var logRow in new List<ORCVLogRow>(SelectedRows))
                {
                    _model.DeleteORCVLogRow(logRow.Barcode, logRow.TimeScan);
                    LogRows.Remove(logRow);
                }
                if (docsPK != null && docsPK.Count > 0)
                {
                    foreach (var doc in docsPK)
                    {
                        _model.DeletePKDB(doc);
                    }
                    ParentDlg.ReloadPKPage();
                }
            }
            else if (delLogType == 2)
            {
                ResetCurrent();
                _model.DeleteORCVLog();
                LogRows.Clear();
                ParentDlg.ReloadPKPage();
            }

            // The spec page is reloaded lazily when the info dialog next opens.
            ParentDlg.IsNeedReloadSpec = true;
            ShowBottom(false);
            // Rebuilds the list from the model so the view matches storage after deletion.
            ReloadLog();

        }

        private void OnBtFind(object sender, EventArgs e)
        {
            if (LogRows != null && LogRows.Count > 0)
            {
                ctrlFind.IsVisible = !ctrlFind.IsVisible;
            }
            else
            {
                MessageBox.Show("В журнале отсутствуют записи для поиска", "Внимание!",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ctrlFind.IsVisible = false;
            }
        }

        public void EnableDisable()
        {
            var procData = _model.ORCVModel.ProcData;
            btDelete.IsVisible = !procData.IsEnded;
            btChange.ImageSource = procData.IsEnded ? "View.png" : "Change.png";
        }

        public void ReloadLog()
        {
            LogRowsView.BeginRefresh();
            LogRows = new ObservableCollection<ORCVLogRow>(GetRows());
            LogRowsView.EndRefresh();
        }

        private List<ORCVLogRow> GetRows()
        {
            return _model.GetLogRows();
        }

        private void OnFind(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ctrlFind.Text.Trim()))
            {
                MessageBox.Show("Введите строку поиска", "Внимание!",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                FindInLog(ctrlFind.Text.Trim());
            }

        }

        /// <summary>
        /// Searches from the row after the current one to the end, then wraps from the start, so
        /// repeated searches step through matches.
        /// </summary>
        public bool FindInLog(string findText)
        {
            if (string.IsNullOrEmpty(findText) || LogRows == null || LogRows.Count == 0)
            {
                return false;
            }
            var pos = 0;
            if (_currentItem != null)
            {
                // Wraps so a current last row restarts the search at the first row rather than past
                // the end.
                pos = (LogRows.IndexOf(_currentItem) + 1) % LogRows.Count;
            }
            for (var i = pos; i < LogRows.Count; i++)
            {
                if (IsFindInRow(findText, LogRows[i]))
                {
                    return true;
                }
            }
            // Inclusive bound, so the starting row is checked again and a sole match is found even
            // when it is already current.
            for (var i = 0; i <= pos; i++)
            {
                if (IsFindInRow(findText, LogRows[i]))
                {
                    return true;
                }
            }
            return false;
        }

        private bool IsFindInRow(string findText, ORCVLogRow row)
        {
            if (row.FindRow(findText))
            {
                CurrentItem = row;
                LogRowsView.ScrollTo(_currentItem, ScrollToPosition.MakeVisible, false);
                return true;
            }
            return false;
        }

        public bool FindInLogEAN(string b)
        {
            // The barcode is mapped to an article key and searched like typed text; always returns
            // true whether or not a row matched.
            var key = _model.MainModel.GetBCArticleKey(b);
            FindInLog(key);
            return true;
        }

        private void OnCancelDel(object sender, EventArgs e)
        {
            ShowBottom(false);
        }

        private void OnConfirmDel(object sender, EventArgs e)
        {
            if (LogRows == null || LogRows.Count == 0)
            {
                MessageBox.Show("Нет позиций журнала для удаления!",
                      "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            if (_logDeleteDlg == null)
            {
                // The callback closes the dialog itself; Item1 of -1 means the user cancelled.
                _logDeleteDlg = new PROCLogDelete(_currentItem, SelectedRows, (sndr, selData) =>
                {
                    Navigation.PopModalAsync();
                    _logDeleteDlg = null;
                    if (selData.Item1 != -1)
                    {
                        DeleteLog(selData.Item1, selData.Item2);
                    }
                });
                Navigation.PushModalAsync(_logDeleteDlg);
            }
       
        }

        /// <summary>
        /// Swaps the bottom button bars and shows or hides row checkboxes for multi-select
        /// deletion.
        /// </summary>
        private void ShowBottom(bool isShowDel)
        {
            BottomStackConfirmDel.IsVisible = isShowDel;
            BottomStack.IsVisible = !isShowDel;
            if (LogRows == null || LogRows.Count <= 0)
            {
                return;
            }
            foreach (var row in LogRows)
            {
                row.IsShowCheck = isShowDel;
            }
        }
    }
}
