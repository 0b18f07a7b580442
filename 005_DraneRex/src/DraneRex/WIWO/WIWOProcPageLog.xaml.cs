using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using System.Collections.Generic;

namespace DraneRex.WIWO
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WIWOProcPageLog : ContentPage
    {
        WIWOProcModel _model;
        WIWOLogRow _currentItem;
        WIWOLogRowDlg _logDlg;
        PROCLogDelete _logDeleteDlg;
        /// <summary>
        /// Setting clears the highlight on the previous row through ResetCurrent first, then
        /// toggles the new row, so at most one row is marked current.
        /// </summary>
        public WIWOLogRow CurrentItem
        {
            get
            {
                return _currentItem;
            }
            set
            {
                // ResetCurrent only toggles the old row while its IsCurrent is set; the setter
                // then overwrites _currentItem whatever happened.
                ResetCurrent();
                if (value != null)
                    value.ChangeCurrent();
                _currentItem = value;
            }
        }

        /// <summary>
        /// Throws InvalidCastException if the page is hosted by anything other than a WIWOProcDlg.
        /// </summary>
        public WIWOProcDlg ParentDlg  => (WIWOProcDlg)Parent;

        public System.Collections.ObjectModel.ObservableCollection<WIWOLogRow> LogRows
        {
            get { return LogRowsView.ItemsSource as System.Collections.ObjectModel.ObservableCollection<WIWOLogRow>; }
            set { LogRowsView.ItemsSource = value; }
        }

        public IEnumerable<WIWOLogRow> SelectedRows
        {
            get 
            { 
                // Returns null when no collection is bound; the query is lazy and re-reads
                // IsSelect each time it is enumerated.
                return LogRows?.Where(x => x.IsSelect); 
            }
        }

        public WIWOProcPageLog()
        {
            InitializeComponent();
            CurrentItem = null;
            _logDlg = null;
            _logDeleteDlg = null;
        }

        public void SetModel(WIWOProcModel model)
        {
            _model = model;
            LogRowsView.SeparatorColor = BaseControl.BackGroundColor;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            LogRowsView.HasUnevenRows = false;
            // Rows are fixed height (HasUnevenRows is false). Example: TextHeight 15 gives 48.
            LogRowsView.RowHeight = Convert.ToInt32(model.BaseControl.TextHeight * 3.2);
        }
        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem is WIWOLogRow row && row != _currentItem)
                CurrentItem = row;
            var selectedItems = SelectedRows;
        }
        private void ResetCurrent()
        {
            if (_currentItem != null && _currentItem.IsCurrent)
            {
                _currentItem.ChangeCurrent();
                _currentItem = null;
            }
        }
        void OnCellClicked (object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    // Tapped is raised by the horizontal StackLayout in the item template; its
                    // Parent.Parent is the ViewCell holding the row as BindingContext.
                    var sl = (StackLayout)sender;
                    if (sl?.Parent?.Parent is ViewCell vl)
                    {
                        if (vl.View != null)
                        {
                            var item = vl.BindingContext as WIWOLogRow;
                            // isCurr must be read before ResetCurrent clears _currentItem; tapping
                            // the current row therefore only deselects it.
                            bool isCurr = item == _currentItem;
                            ResetCurrent();
                            if (!isCurr)
                                CurrentItem = item;
                        }
                    }
                }
            }
            catch (Exception) { }
        }
        // изменить данные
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
            // _logDlg guards against pushing a second modal while one is open; it is cleared only
            // by CloseLogRowDlg.
            if (_logDlg == null)
            {
                _logDlg = new WIWOLogRowDlg(_model, _currentItem);
                Navigation.PushModalAsync(_logDlg);
            }
        }
        public void CloseLogRowDlg()
        {
            if (_logDlg != null)
            {
                // The pop is not awaited; _logDlg is cleared at once so a new dialog can be
                // opened.
                _ = Navigation.PopModalAsync(); 
                _logDlg = null;
            }
        }
        void OnDelete(object sender, EventArgs e)
        {
            if (LogRows != null && LogRows.Count > 0)
            {
                ShowBottom(true);
            }
            else
            {
                MessageBox.Show("В журнале отсутствуют записи для удаления", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// delLogType: 0 = current row, 1 = checked rows, 2 = whole log.
        /// </summary>
        public void DeleteLog(int delLogType)
        {
            // Указывает на то, что требуется удалить текущую запись.
            if (delLogType == 0)
            {
                // Kept before ResetCurrent because ResetCurrent may set _currentItem to null.
                var item = _currentItem;
                ResetCurrent();
                _model.DeleteWIWOLogRow(item.Barcode, item.TimeScan);
                _ = LogRows.Remove(item);
            }
            // Указывает на то, что требуется удалить только отмеченные записи.
            else if (delLogType == 1)
            {
                ResetCurrent();
                // Copied into a list because SelectedRows is a lazy query over LogRows, and
                // removing from LogRows while enumerating it would throw.
                var selRows = new  List<WIWOLogRow>(SelectedRows);
                foreach( var row in selRows)
                {
                    _model.DeleteWIWOLogRow(row.Barcode, row.TimeScan);
                    _ = LogRows.Remove(row);
                }

            }
            // Указывает на то, что требуется удалить все записи журнала.
            else if (delLogType == 2)
            {
                ResetCurrent();
                _model.DeleteWIWOLog();
                LogRows.Clear();
            }
            // Reached for every delLogType, including unknown values, so the page always returns
            // to normal mode and is reloaded from the model.
            ParentDlg.IsNeedReloadSpec = true;
            ShowBottom(false);
            ReloadLog();
        }
        void OnBtFind(object sender, EventArgs e)
        {
            if (LogRows != null && LogRows.Count > 0)
            {
                ctrlFind.IsVisible = !ctrlFind.IsVisible;
            }
            else
            {
                MessageBox.Show("В журнале отсутствуют записи для поиска", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ctrlFind.IsVisible = false;
            }
        }
        public void EnableDisable()
        {
            var docInfo = _model.WIWOModel.ProcData;

            btDelete.IsVisible = !docInfo.IsEnded;
            btChange.ImageSource = docInfo.IsEnded ? "View.png" : "Change.png";
        }
        public void ReloadLog()
        {
            LogRowsView.BeginRefresh();
            // A new collection replaces the old one, so rows removed above are rebuilt from the
            // model and per-row flags such as IsShowCheck are lost.
            LogRows = new System.Collections.ObjectModel.ObservableCollection<WIWOLogRow>(GetRows());
            LogRowsView.EndRefresh();
        }
        List<WIWOLogRow> GetRows()
        {
            var rows = _model.GetLogRows();
            return rows;
        }
        void OnFind(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(ctrlFind.Text.Trim()))
            {
                MessageBox.Show("Введите строку поиска", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            FindInLog(ctrlFind.Text.Trim());
        }
        private void FindInLog(string findText)
        {
            if (String.IsNullOrEmpty(findText) || LogRows == null || LogRows.Count == 0)
                return;

            int cur = 0;
            if (_currentItem != null)
                cur = (LogRows.IndexOf(_currentItem) + 1) % LogRows.Count;
            for (int i = cur; i < LogRows.Count; i++)
            {
                if (IsFindInRow(findText, LogRows[i]))
                    return;
            }
            // Wraps to the top; the start row is checked again here, so a match only on the
            // current row selects it again.
            for (int i = 0; i <= cur; i++)
            {
                if (IsFindInRow(findText, LogRows[i]))
                    return;
            }
        }
        private bool IsFindInRow(string findText, WIWOLogRow row)
        {
            if (row.FindRow(findText))
            {
                CurrentItem = row;
                LogRowsView.ScrollTo(_currentItem, ScrollToPosition.MakeVisible, false);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Поиск строки журнала по ЕАН
        /// </summary>
        public bool FindInLogEAN(string b)
        {
            // The scanned code is turned into an article key through the main model before
            // searching; the result is always true, matched or not.
            string ean = _model.MainModel.GetBCArticleKey(b);

            FindInLog(ean);
            return true;
        }
        // Отмена удаления
        void OnCancelDel(object sender, EventArgs e)
        {
            ShowBottom(false);
        }
        // Подтвердить удаление
        void OnConfirmDel(object sender, EventArgs e)
        {
            if (LogRows == null || LogRows.Count == 0)
            {
                MessageBox.Show(
                   $"Нет позиций журнала для удаления!",
                    "Внимание!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
                return;
            }

            // Окно для выбора типа удаления
            if (_logDeleteDlg == null)
            {
                // The callback pops the modal and clears _logDeleteDlg first; Item1 of -1 means
                // cancel, otherwise it and Item2 go to DeleteLog.
                _logDeleteDlg = new PROCLogDelete(_currentItem, SelectedRows,
                    (sndr, selData) =>
                    {
                        _ =  Navigation.PopModalAsync();
                        _logDeleteDlg = null;

                        if (selData.Item1 != -1)
                            DeleteLog(selData.Item1);
                    });

                _ = Navigation.PushModalAsync(_logDeleteDlg);
            }
        }
        /// <summary>
        /// Показать нижнее окно
        /// true - для удаления
        /// false - обычное
        /// </summary>
        void ShowBottom(bool isShowDel)
        {
            // признак удаления

            BottomStackConfirmDel.IsVisible = isShowDel;               
            
            // The normal and confirm button rows are never visible together.
            BottomStack.IsVisible = !isShowDel;
            
            // Показываем/скрываем признак удаления

            if (LogRows != null && LogRows.Count > 0)
            {
                foreach (var row in LogRows)
                {
                    // Checkboxes are shown only in delete mode.
                    row.IsShowCheck = isShowDel;
                }
            }
        }
    }
}
