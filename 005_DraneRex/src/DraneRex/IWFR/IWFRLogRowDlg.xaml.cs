/*
 * Edits the read quantity of one scan log row. The constructor fills the labels from the row and
 * asks the model for the total already scanned for the row's barcode, article and sub-article. It
 * also decides whether the scan control may change the barcode. On OK, the quantity read from the
 * scan control is saved through the model and copied into the row. The parent dialog is flagged to
 * reload its specification, and the dialog closes. A hardware Enter key runs the same OK path
 * while the page is visible.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Objects;
using DraneRex;
using Android.Views;

namespace DraneRex.IWFR
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class IWFRLogRowDlg : ContentPage
  {
    IWFRProcPageLog _parent;
    IWFRProcModel _model;
    IWFRLogRow _current;
    decimal _qtyScanned;

    public string OrderLBText
    {
      get
      {
        // The invariant culture gives a point decimal separator whatever the device locale, e.g.
        // 2.5 shows as "2.5".
        return Convert.ToString(_current.QuantityDoc, CultureInfo.InvariantCulture);
      }
    }

    public IWFRLogRowDlg(IWFRProcModel model, IWFRLogRow current)
    {
      _model = model;
      _parent = model.LogPage;
      _current = current;

      Callemex_IWFRJob procData = _model.IWFRModel.ProcData;

      InitializeComponent();
      bool isBarcodeByWeight = _model.IWFRModel.MainModel.IsWeight(_current.Barcode, true);
      //Определяем баркод для отображения
      string scanBarcode = _current.IsByPK ? _current.DocPKBC : _current.Barcode;
      // Rows found by PK are never editable. Other rows need an open job, permission to change
      // quantities, and a barcode that is not a weight barcode.
      bool isCanChangeBarcode = (_current.IsByPK ? false : !procData.IsEnded &&  _model.IWFRModel.IsCanChangeQuantity && !isBarcodeByWeight);
      if (_current.IsMarked && !string.IsNullOrEmpty(_current.Mark))
      {// Если у штрихкода есть ЭМ и считана ЭМ, изменять штрихкод находилось запрещено
        isCanChangeBarcode = false;
      }

      string searchHeader = "";
      // Comparing in upper case makes the match case-insensitive; a barcode equal to the article
      // gets the article header.
      if (_current.Barcode.ToUpper() == _current.Article.ToUpper())
      {
        searchHeader = "Артикул:";
      }
      else
      {
        searchHeader = "Штриховой код:";
      }

      ScanControl.SetDataLog(scanBarcode, _current.QuantityBarcode, _current.QuantityReading, isCanChangeBarcode, searchHeader);
      ArticleLB.FormattedText = PROCProcModel.CreateLogArticleInfoText(_current, true);
      ArticleLB.BackgroundColor = BaseControl.BtDisableColor;
      this.DateTimeLB.Text = _current.DateTimeOutStr;
      IWLB.Text = this.OrderLBText;

      // This total is computed once here and is not refreshed after OnOK changes the row.
      _qtyScanned = _model.GetQtyScanned(_current.Barcode, _current.Article, _current.SubArticle);
      this.SumQtyLB.Text = Convert.ToString(_qtyScanned);
    }

    void OnOK(object sender, EventArgs e)
    {
      OnOK();
    }

    void OnOK()
    {
      try
      {
        // The -1 only satisfies definite assignment; the out call overwrites it.
        int quantityScanned = -1;

        // A failed read keeps the dialog open; a read quantity is saved to the row. An exception
        // is only logged and the dialog still closes.
        if (!ScanControl.GetQtyScanLog(out quantityScanned)) { return; }
        // The model is updated first and then the in-memory row, so the row matches what was
        // saved.
        _model.UpdateIWFRLogRow(_current.Barcode, _current.TimeScan, quantityScanned);
        _current.QuantityReading = quantityScanned;
        _current.QuantityReadingStr = "";
        // Tells the parent dialog its specification totals are stale after this change.
        _parent.ParentDlg.IsNeedReloadSpec = true;
      }
      catch (Exception e)
      {
        System.Diagnostics.Debug.WriteLine(e.ToString());
      }
      _parent.CloseLogRowDlg();
    }
    protected override bool OnBackButtonPressed()
    {
      _parent.CloseLogRowDlg();
      return true;
    }

    protected override void OnAppearing()
    {
      base.OnAppearing();
      if (MainActivity.Instance.IsHardwareKeys)
      {
        btOK.Focus();
      }
      MainActivity.Instance._KeyDownHandler += OnKeyDown;

    }
    protected override void OnDisappearing()
    {
      base.OnDisappearing();
      MainActivity.Instance._KeyDownHandler -= OnKeyDown;
    }
    public void OnKeyDown(object sender, Keycode keyCode)
    {
      if (keyCode == Keycode.Enter)
      {
        if (MainActivity.Instance.IsHardwareKeys)
        {
          // Enter acts as OK, so it saves the quantity, not just closes.
          this.OnOK();
        }
      }
    }
  }
}
