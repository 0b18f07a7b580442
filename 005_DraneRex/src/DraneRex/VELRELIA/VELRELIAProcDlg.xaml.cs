/*
 * Hosts the process screen as tabs for classifier, goods, scan and, only when ProcData.IsByPG is
 * set, PG zones. Each tab is given the same VELRELIAProcModel, so what one tab changes is seen by
 * the others. Switching to the goods or zones tab reloads that tab. The back button is captured so
 * that closing always goes through CloseProcess.
 */
using System;
using DraneRex.Controls;
using DraneRex.Dialogs;
using DraneRex.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.VELRELIA
{
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class VELRELIAProcDlg : TabbedPage
  {
    VELRELIAProcModel _model;
    public MainModel MainModel { get { return _model.VELRELIAModel.MainModel; } }

    public VELRELIAProcPageClassif ClassifPage
    {
      get { return PageClassif; }
    }

    public VELRELIAProcPageGoods GoodsPage
    {
      get { return PageGoods; }
    }

    public VELRELIAProcPageScan ScanPage
    {
      get { return PageScan; }
    }

    public VELRELIAProcPagePGZones ZonesPage
    {
      get { return PageZones; }
    }

    public VELRELIAProcDlg(VELRELIAModel model)
    {
      _model = new VELRELIAProcModel(model);
      InitializeComponent();

      BarBackgroundColor = BaseControl.BackGroundColor;

      CurrentPageChanged += OnCurrentPageChanged;
      // The child pages exist only after InitializeComponent, so they can be given the shared
      // model only from this point on.
      PageClassif.SetModel(_model);
      PageGoods.SetModel(_model);
      PageScan.SetModel(_model);
      ZonesPage.SetModel(_model);

      // The zones page still receives the model before it is removed, so its state stays valid
      // even when it has no tab.
      if (!model.ProcData.IsByPG)
        Children.Remove(ZonesPage);

      NavigationPage.SetHasBackButton(this, false);
    }

    protected override bool OnBackButtonPressed()
    {
      CloseProcess();
      // Returning true stops the default back navigation, because CloseProcess closes the dialog
      // itself.
      return true;
    }

    public void CloseProcess()
    {
      ScanPage.Exit();
      _model.VELRELIAModel.CloseProcDlg();
      // The dialog is already closed when this question shows, and the old data is deleted only in
      // the callback, on Yes.
      MessageBox.Show(
        "Удалить процесс? (Настройки процесса будут удалены)", "Внимание!",
        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
        (sndr, dialogResult) =>
        {
          if (dialogResult == DraneRex.Dialogs.DialogResult.Yes)
            _model.VELRELIAModel.DeleteOldVELRELIAData();
        });
    }

    private void OnCurrentPageChanged(object sender, EventArgs e)
    {
      // The reload runs on every switch to the tab, not just the first one.
      if (CurrentPage == PageGoods)
      {
        PageGoods.ReloadGoods();
      }
      else if (CurrentPage == PageZones)
      {
        PageZones.ReloadZones();
      }
    }
  }
}
