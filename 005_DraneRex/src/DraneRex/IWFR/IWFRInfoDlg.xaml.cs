/*
 * Shows a summary of the job specification: the number of rows and the sums of document quantity,
 * scanned quantity and their deviation. The totals are computed once in the constructor, so they
 * do not refresh while the page is open. The OK button, the back button and a hardware Enter key
 * all ask the parent page to close the dialog. The page subscribes to the activity's key events
 * while it is visible.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex;
using DraneRex.Controls;
using DraneRex.Objects;
using Android.Views;
using DraneRex.IWFR;

namespace DraneRex.IWFR
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class IWFRInfoDlg : ContentPage
  {
    /// <summary>
    /// Read through the parent chain on every access, so _parent must be assigned before the first
    /// use.
    /// </summary>
    private ObservableCollection<IWFRSpecRow> SpecRows
    {
      get
      {
        return _parent.ParentDlg.SpecPage.SpecRows;
      }
    }
    private Callemex_IWFRJob ProcData
    {
      get
      {
        return _parent.ParentDlg.IWFRProcModel.IWFRModel.ProcData;
      }
    }

    IWFRProcPageEnd _parent;


    public IWFRInfoDlg(IWFRProcPageEnd parent)
    {
      // Must come before InitializeComponent and the loop, because both SpecRows and ProcData
      // dereference _parent.
      this._parent = parent;
      InitializeComponent();
      QtyArtLB.Text = SpecRows.Count().ToString();
      decimal qtyDoc = 0m;
      decimal qtyReal = 0m;
      decimal qtyDev = 0m;
      foreach (var specRow in SpecRows)
      {
        qtyDoc += specRow.Quantity;
        qtyReal += specRow.QuantityScan;
        // Scanned minus document quantity per row, e.g. Quantity 10 and QuantityScan 7 adds -3, so
        // the total equals qtyReal - qtyDoc.
        qtyDev += specRow.QuantityScan - specRow.Quantity;
      }
      QtyDocLB.Text = qtyDoc.ToString();
      QtyRealLB.Text = qtyReal.ToString();
      QtyDeviationLB.Text = qtyDev.ToString();
    }


    void OnOK(object sender, EventArgs e)
    {
      _parent.CloseInfoDlg();
    }
    protected override bool OnBackButtonPressed()
    {
      _parent.CloseInfoDlg();
      // Returning true stops the default back navigation; closing is left to the parent.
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
      // Removing the handler stops Enter from closing a page that is no longer shown.
      MainActivity.Instance._KeyDownHandler -= OnKeyDown;
    }
    public void OnKeyDown(object sender, Keycode keyCode)
    {
      if (keyCode == Keycode.Enter)
      {
        if (MainActivity.Instance.IsHardwareKeys)
        {
          _parent.CloseInfoDlg();
        }
      }
    }
  }
}
