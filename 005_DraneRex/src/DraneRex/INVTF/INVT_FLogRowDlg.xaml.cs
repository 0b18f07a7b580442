/*
 * Shows one inventory log row in a page where its quantity and comment can be edited. The
 * constructor reads the row, the job state and model flags to fill the scan control, the labels
 * and the comment box, and to decide whether quantity may change. The OK button or a hardware
 * Enter key reads the quantity back, saves only if quantity or comment changed, and updates the
 * row if the parent log still holds it. The Enter handler is attached only while the page is
 * visible.
 */
using DraneRex.Controls;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using AView = Android.Views;

namespace DraneRex.INVTF;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class INVT_FLogRowDlg: ContentPage
{
  private readonly INVT_FProcPageLog _parent;
  private readonly INVTProcModel     _model;
  private readonly INVT_FLogRow      _current;

  public INVT_FLogRowDlg(INVTProcModel model, INVT_FLogRow current)
  {
    _model   = model;
    _parent  = (INVT_FProcPageLog)model.LogPageDlg;
    _current = current;

    var job = _model.INVT_FModel.ProcData;

    InitializeComponent();
    /****** Layouts ******/
    var isWeight = _model.INVT_FModel.MainModel.IsWeight(_current.Barcode, true);

    var barcode = _current.IsByPK ? _current.DocPKBC : _current.Barcode;

    // Изменять КБ
    bool isCanChangeQuantity = !_current.IsByPK &&
                               (!job.IsEnded && _model.INVT_FModel.IsCanChangeQuantity && !isWeight);

    // Model-level flags override the row-based result, so quantity editing is off whenever the
    // model forbids it or is in weight mode.
    if (!_model.IsCanChangeQuantity || _model.IsWeight)
    {
      isCanChangeQuantity = false;
    }

    // The comparison ignores case, so barcode "ab12" with article "AB12" gives "Артикул:", while a
    // null article gives "Штриховой код:".
    var labelBarcode = (_current.Barcode.ToUpper() == _current.Article?.ToUpper()) ? "Артикул:" : "Штриховой код:";

    ScanControl.SetDataLog(barcode, _current.QuantityBarcode, _current.QuantityReading, isCanChangeQuantity, labelBarcode);

    // Комментарий
    if (_current.IsByPK)
    {
      CommentEB.IsEnabled = false;
    }

    // Артикуль
    ArticleLB.FormattedText = PROCProcModel.CreateLogArticleInfoText(_current, false);
    CommentEB.Text          = _current.Comment;
    CommentEB.IsEnabled     = !job.IsEnded;

    // Дата Т
    DateTimeLB.Text = _current.DateTimeOutStr;

    // Признак цвета строка артикуля
    ArticleLB.BackgroundColor = (string.IsNullOrEmpty(_current.Article)? BaseControl.ErrorColor: BaseControl.BtDisableColor);

    SumQtyLB.Text = _model.GetQtyScanned(_current.Barcode, _current.Article, _current.SubArticle).ToString();

    // Видимость комментария
    CommentLayout.IsVisible = string.IsNullOrEmpty(_current.Article);
  }

  private void OnOK(object sender, System.EventArgs e)
  {
    OnOK();
  }

  private void OnOK()
  {
    try
    {
      bool isNeedSave = false;
      decimal qty     = _current.QuantityReading;
      string comment  = _current.Comment;

      int qtyScan = -1;
      // When the scan control rejects the quantity, nothing is saved and the page stays open.
      if (!ScanControl.GetQtyScanLog(out qtyScan))
      {
        return;
      }
      qty = qtyScan;

      if (qty != _current.QuantityReading)
      {
        isNeedSave = true;
      }

      // The comment is trimmed before comparing, so added surrounding spaces alone do not cause a
      // save.
      comment = CommentEB.Text.Trim();
      if (comment != _current.Comment)
      {
        isNeedSave = true;
      }

      if (isNeedSave)
      {
        _model.UpdateINVT_FLogRow(_current.Barcode, _current.TimeScan, qty, comment);

        // The shown row is changed only if the parent list still contains it; then the parent
        // dialog is flagged to reload its spec.
        if (_parent.LogRows.IndexOf(_current) >= 0)
        {
          _current.QuantityReading = qty;
          _current.Comment         = comment;
          _current.Title           = "";
          _current.QuantityReadingStr = "";

          _parent.ParentDlg.IsNeedReloadSpec = true;
        }
      }
    }
    catch (System.Exception)
    {
    }


     // Reached after a save and after any swallowed exception, so the page closes even when the
     // update failed.
     _parent.CloseLogRowDlg();

  }

  protected override bool OnBackButtonPressed()
  {
    _parent.CloseLogRowDlg();
    // Returning true suppresses default back navigation; the parent closes the page instead.
    return true;
  }

  protected override void OnAppearing()
  {
    base.OnAppearing();
    if(MainActivity.Instance.IsHardwareKeys)
    {
      btOK.Focus();
    }
    MainActivity.Instance._KeyDownHandler += OnKeyDown;
  }

  protected override void OnDisappearing()
  {
    base.OnDisappearing();
    // Without detaching, Enter would keep calling OnOK after the page is gone.
    MainActivity.Instance._KeyDownHandler -= OnKeyDown;
  }

  public void OnKeyDown(object sender, AView.Keycode keyCode)
  {
    if(keyCode == AView.Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
    {
      OnOK();
    }
  }
}
