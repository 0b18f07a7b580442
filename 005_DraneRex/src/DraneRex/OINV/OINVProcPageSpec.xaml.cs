/*
 * A Xamarin.Forms page that shows a sliding window of spec rows read from an OINVProcModel, with
 * text and barcode search and a string truncation converter for its bindings. SetModel must run
 * first, because nearly every member reads _model or ParentDlg. ReloadSpec fills the window from
 * row 0. As the list scrolls, OnItemAppearing works out the direction from the previously appeared
 * row number and calls LoadLog when an edge row of the window appears; LoadLog then reads more
 * rows at that end and may trim the other end. Search scans the loaded rows in a cycle after the
 * current item and then falls back to a barcode or article lookup.
 */
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Dialogs;

namespace DraneRex.OINV
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class OINVProcPageSpec : ContentPage
  {
    /// <summary>
    /// Upper size of the loaded window. MaxRowShow only exceeds it when more than 998 rows fit on
    /// screen.
    /// </summary>
    public const int MAXROWSSHOW = 1000;

    private OINVProcModel _model;

    public OINVProcDlg ParentDlg { get { return (OINVProcDlg)Parent; } }

    /// <summary>
    /// Negative results from GetMaxSpecRowNum are clamped to 0.
    /// </summary>
    private int MaxRowNum { get { return Math.Max(0, _model.GetMaxSpecRowNum()); } }

    private OINVSpecRow _currentItem;
    /// <summary>
    /// The setter clears IsSelected on the previous row before flagging the new one, so assigning
    /// null only deselects.
    /// </summary>
    public OINVSpecRow CurrentItem
    {
      get { return _currentItem; }
      set
      {
        if (_currentItem != null)
          _currentItem.IsSelected = false;
        _currentItem = value;
        if (_currentItem != null)
          _currentItem.IsSelected = true;
      }
    }

    /// <summary>
    /// Example: a height of 400 and a RowHeight of 60 give floor(6.66) = 6. The result is at least
    /// 1, so a list that has not been laid out yet still yields 1.
    /// </summary>
    private int VisibleRowsCount { get { return Math.Max(1, Convert.ToInt32(Math.Floor(SpecRowsView.Height / SpecRowsView.RowHeight))); } }

    /// <summary>
    /// Example: with 12 visible rows this is max(14, 1000) = 1000.
    /// </summary>
    public int MaxRowShow { get { return Math.Max(VisibleRowsCount + 2, OINVProcPageSpec.MAXROWSSHOW); } }

    public ObservableCollection<OINVSpecRow> SpecRows
    {
      get { return SpecRowsView.ItemsSource as ObservableCollection<OINVSpecRow>; }
      set
      {
        SpecRowsView.ItemsSource = value;
        // The sort control gets the highest row number, or 0 when the list is cleared.
        lSort.Positions = (value == null) ? 0 : MaxRowNum;
      }
    }

    /// <summary>
    /// Starts at -1 so that the first appearing row, if it has a number of 0 or more, counts as a
    /// downward scroll.
    /// </summary>
    private int _lastAppearedLogNum = -1;

    public OINVProcPageSpec()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// Parent must already be an OINVProcDlg, because the scan button and the sort control are
    /// wired to ParentDlg here.
    /// </summary>
    public void SetModel(OINVProcModel model)
    {
      _model = model;
      SpecRowsView.SeparatorColor = BaseControl.BackGroundColor;
      BodyStack.BackgroundColor = BaseControl.BtDisableColor;
      SpecRowsView.HasUnevenRows = false;
      // Rows are four text heights tall, and VisibleRowsCount divides by this value.
      SpecRowsView.RowHeight = Convert.ToInt32(model.BaseControl.TextHeight * 4);
      btScan.SetScanEvent(ParentDlg.OnScan);
      lSort.ParentDlg = ParentDlg;
    }

    /// <summary>
    /// The window is rebuilt only when the model sets IsReloadLog or the caller forces it, and it
    /// always restarts at row 0.
    /// </summary>
    public void ReloadSpec(bool reloadByModel)
    {
      if (_model.IsReloadLog || reloadByModel)
      {
        SpecRowsView.BeginRefresh();
        SpecRows = new ObservableCollection<OINVSpecRow>(GetRows());
        SpecRowsView.EndRefresh();
      }
    }

    private List<OINVSpecRow> GetRows()
    {
      return this.GetRows(0);
    }

    private List<OINVSpecRow> GetRows(int startRowNum)
    {
      return _model.GetSpec(startRowNum, MaxRowNum, MaxRowShow);
    }

    private List<OINVSpecRow> GetRows(int startRowNum, int countToRead)
    {
      return _model.GetSpec(startRowNum, MaxRowNum, countToRead);
    }

    /// <summary>
    /// A row number at or below the last one seen means an upward scroll. Loading starts only when
    /// the appearing row is the last loaded row (going down) or the first loaded row (going up).
    /// </summary>
    private void OnItemAppearing(object sender, ItemVisibilityEventArgs e)
    {
      int appearRowNum = ((OINVSpecRow)e.Item).NumRow;
      bool isToDown = true;
      if (_lastAppearedLogNum >= appearRowNum)
        isToDown = false;
      _lastAppearedLogNum = appearRowNum;
      if ((isToDown && (appearRowNum == SpecRows[SpecRows.Count - 1].NumRow)
            || (!isToDown && (appearRowNum == SpecRows[0].NumRow))))
        this.LoadLog(appearRowNum, isToDown);
    }

    private void LoadLog(int appearRowNum, bool isToDown)
    {
      if (SpecRows != null)
      {
        int specFirstRowLogNum = SpecRows[0].NumRow;
        int specLastRowLogNum = SpecRows[SpecRows.Count - 1].NumRow;

        // Downward branch. It reads only while the model reports rows beyond the last loaded one.
        if (isToDown && (specLastRowLogNum <= appearRowNum)) //Если пролистываем вниз и показывается последняя запись списка уже загруженных, то вниз считываем ещё новых записей
        {
          int maxLogNumInTable = this.MaxRowNum;
          if (maxLogNumInTable > specLastRowLogNum) //Если есть ещё записи в логе
          {
            try
            {
              // The list is disabled during the load, and the finally block enables it again even
              // if reading throws.
              this.EnableDisableLoading(false);
              List<OINVSpecRow> rowsToAdd = this.GetRows(appearRowNum + 1);
              if (rowsToAdd.Count > 0)
              {
                // Example: appearRowNum 1500, MaxRowShow 1000 and 200 rows read, with the batch
                // not ending at the maximum row, gives 500 > 200, so 200 rows are removed from the
                // top. Once a batch reaches MaxRowNum the top is not trimmed.
                if (((appearRowNum - MaxRowShow) > rowsToAdd.Count) && (maxLogNumInTable != rowsToAdd[rowsToAdd.Count - 1].NumRow)) //если кол-во считанных строк во время подгрузки больше порога (используемая константа) -(удаляем элементы в количестве подгрузки)
                  for (int i = 0; i < rowsToAdd.Count; i++)
                    SpecRows.Remove(SpecRows[0]);
                foreach (OINVSpecRow row in rowsToAdd)
                  SpecRows.Add(row.Copy());
              }
              // Scrolls back to the row that triggered the load so the view does not jump.
              this.ScrollToRowNum(appearRowNum, ScrollToPosition.End);
            }
            finally
            {
              this.EnableDisableLoading(true);
            }
          }
        }
        else if (!isToDown && (appearRowNum <= specFirstRowLogNum) && (specFirstRowLogNum > 0)) //Если пролистываем вверх и отображается первая запись загруженного списка, то вверх считываем новые записи
        {
          try
          {
            this.EnableDisableLoading(false);
            // Example: appearRowNum 1200 gives start 199 and count 1001. appearRowNum 300 gives
            // -701, which is clamped to 0, and a count of 300.
            int rowToRead = appearRowNum - MaxRowShow - 1;
            if (rowToRead < 0)
              rowToRead = 0;
            int countToRead = appearRowNum - rowToRead;
            List<OINVSpecRow> rowsToAdd = this.GetRows(rowToRead, countToRead);
            // Rows are inserted at index 0 in reverse so they stay in ascending order.
            for (int i = rowsToAdd.Count - 1; i >= 0; i--)
              SpecRows.Insert(0, rowsToAdd[i]);
            // The tail is trimmed by the batch size only if the list before the insert was longer
            // than appearRowNum + MaxRowShow.
            if ((appearRowNum + MaxRowShow) < SpecRows.Count - rowsToAdd.Count)
              for (int i = 0; i < rowsToAdd.Count; i++)
                SpecRows.Remove(SpecRows[SpecRows.Count - 1]);
            this.ScrollToRowNum(appearRowNum, ScrollToPosition.Start);
          }
          finally
          {
            this.EnableDisableLoading(true);
          }
        }
      }
    }

    private void EnableDisableLoading(bool isEnable)
    {
      ((ListView)this.SpecRowsView).IsEnabled = isEnable;
    }

    /// <summary>
    /// SingleOrDefault throws if two loaded rows share a NumRow. The catch swallows that, so the
    /// scroll is skipped silently.
    /// </summary>
    private void ScrollToRowNum(int rowNum, ScrollToPosition scp)
    {
      try
      {
        OINVSpecRow fi = SpecRows.SingleOrDefault<OINVSpecRow>(x => x.NumRow == rowNum);
        if (fi != null)
          SpecRowsView.ScrollTo(fi, scp, false);
      }
      catch
      {
      }
    }

    /// <summary>
    /// The sender is expected to be a StackLayout two levels below its ViewCell in the item
    /// template. Any cast or parent failure is swallowed, leaving the selection unchanged.
    /// </summary>
    private void OnCellClicked(object sender, EventArgs e)
    {
      try
      {
        if (sender != null)
        {
          StackLayout sl = (StackLayout)sender;
          if (sl != null)
          {
            ViewCell vc = (ViewCell)sl.Parent.Parent;
            if (vc.View != null)
            {
              OINVSpecRow dataBind = vc.BindingContext as OINVSpecRow;
              CurrentItem = dataBind;
              SpecRowsView.SelectedItem = dataBind;
            }
          }
        }
      }
      catch (Exception)
      {
      }
    }

    private void OnFind(object sender, EventArgs e)
    {
      // Input that is empty or only whitespace gets a warning and no search.
      if (string.IsNullOrEmpty(this.ctrlFind.Text.Trim()))
      {
        MessageBox.Show("Введите строку поиска", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        return;
      }
      CurrentItem = FindInSpec();
      if (CurrentItem != null)
      {
        this.SpecRowsView.ScrollTo(CurrentItem, ScrollToPosition.MakeVisible, false);
        return;
      }
      else
        MessageBox.Show("Элемент спецификации с установленными параметрами поиска не найден!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    /// <summary>
    /// Search order: from the row after the current one to the end, then from the start up to and
    /// including the current row, then the barcode lookup. If no row is current, the first loop
    /// starts at index 1 and the second loop covers index 0.
    /// </summary>
    private OINVSpecRow FindInSpec()
    {
      int currentRowNum = 0;
      if (_currentItem != null)
        currentRowNum = this.SpecRows.IndexOf(_currentItem);
      string findStr = this.ctrlFind.Text.Trim();
      for (int i = (currentRowNum + 1); i < SpecRows.Count; i++) //Перебор от текущей позиции в списке до последней
      {
        OINVSpecRow row = SpecRows[i];
        if (row.FindRow(findStr))
          return row;
      }
      for (int i = 0; i <= currentRowNum && i < SpecRows.Count; i++) //Перебор с начала списка до текущего элемента
      {
        OINVSpecRow row = SpecRows[i];
        if (row.FindRow(findStr))
          return row;
      }
      // The fallback sets CurrentItem itself and shows no message.
      if (this.FindInSpec(findStr, false))
        return CurrentItem;
      return null;
    }


    /// <summary>
    /// The input is turned into a key by GetBCArticleKey. If barcode data exists for that key, rows
    /// are matched by its article; otherwise they are matched by barcode against the key. Only rows
    /// in the loaded window are searched.
    /// </summary>
    public bool FindInSpec(string b, bool isShowMess)
    {
      string caption = "Штрихкод";
      string barCode = _model.OINVModel.MainModel.GetBCArticleKey(b);
      string article = barCode;
      CallemexBarCodeData callemexBarData = _model.OINVModel.MainModel.GetBCDataDB(barCode);
      if (callemexBarData != null)
      {
        caption = "Артикул";
        article = callemexBarData.Article;
      }
      if (!string.IsNullOrEmpty(article))
      {
        for (int i = 0; i < SpecRows.Count; i++) //Перебор всех строк списка
        {
          OINVSpecRow line = SpecRows[i];
          if (((caption == "Штрихкод") && line.FindRowBarcode(article)) || ((caption == "Артикул") && line.FindRowArticle(article)))
          {
            CurrentItem = line;
            this.SpecRowsView.ScrollTo(CurrentItem, ScrollToPosition.MakeVisible, false);
            return true;
          }
        }
      }
      if (isShowMess)
        MessageBox.Show(string.Format("Элемент спецификации с штрихкодом {0} не найден!", barCode), "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      return false;
    }

    /// <summary>
    /// Same lookup, but it shows the not-found message.
    /// </summary>
    public bool FindInSpec(string b)
    {
      return this.FindInSpec(b, true);
    }

    /// <summary>
    /// Recomputes the sort row numbers in the model, then forces a full reload from row 0.
    /// </summary>
    private void OnSort(object sender, string value)
    {
      this._model.OINVModel.FillRowNumsForSort();
      this.ReloadSpec(true);
    }
  }

  /// <summary>
  /// Cuts a string to the integer length given as the converter parameter, for example "ABCDEFG"
  /// with "3" gives "ABC". Null or empty values, and parameters that are not integers, pass through
  /// unchanged.
  /// </summary>
  public class CharacterTruncateConverter : IValueConverter
  {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      string value1 = value as string;
      if (string.IsNullOrEmpty(value1))
        return value1;
      int maxCharacterCount;
      if (parameter != null && int.TryParse(parameter.ToString(), out maxCharacterCount))
      {
        if (value1.Length <= maxCharacterCount)
          return value1;
        else
          return value1.Substring(0, maxCharacterCount);
      }
      else
        return value1;
    }

    /// <summary>
    /// One-way only; converting back always throws.
    /// </summary>
    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }

}
