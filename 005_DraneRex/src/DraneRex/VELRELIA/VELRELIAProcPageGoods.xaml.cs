using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.VELRELIA
{
  /// <summary>
  /// Товары выбранной группы классификатора, отобранные фильтром по остатку; выбранный товар показывает справка
  /// </summary>
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class VELRELIAProcPageGoods : ContentPage
  {
    private VELRELIAProcModel _model;
    private VELRELIAGoodsFilterDlg _filterDlg;

    public VELRELIAProcDlg ParentDlg { get { return (VELRELIAProcDlg)Parent; } }

    /// <summary>
    /// The goods shown on the reference pages: chosen in the list or found by a scan
    /// </summary>
    public VELRELIAGoodRow CurrentItem { get; set; }

    public VELRELIAProcPageGoods()
    {
      InitializeComponent();
    }

    public void SetModel(VELRELIAProcModel model)
    {
      _model = model;
    }

    /// <summary>
    /// Reads the goods again only after the group, its goods or the filter changed
    /// </summary>
    public void ReloadGoods()
    {
      TextLB.IsVisible = _model.CurrentNode == null;
      if (!_model.IsNeedReloadGoods)
        return;
      List<VELRELIAGoodRow> rows = _model.GetGoodsDB();
      GoodsView.ItemsSource = rows;
      _model.IsNeedReloadGoods = false;
    }

    private void OnItemTapped(object sender, ItemTappedEventArgs e)
    {
      if (CurrentItem != null)
        CurrentItem.IsSelected = false;
      CurrentItem = (VELRELIAGoodRow)e.Item;
      CurrentItem.IsSelected = true;
      ParentDlg.ScanPage.ReloadInfo();
      ParentDlg.CurrentPage = ParentDlg.ScanPage;
    }

    private void OnFilter(object sender, EventArgs e)
    {
      if (_filterDlg != null)
        return;
      _filterDlg = new VELRELIAGoodsFilterDlg((sndr, isChanged) =>
      {
        ParentDlg.Navigation.PopModalAsync();
        _filterDlg = null;
        if (isChanged)
        {
          _model.IsNeedReloadGoods = true;
          ReloadGoods();
        }
      });
      ParentDlg.Navigation.PushModalAsync(_filterDlg);
    }
  }
}
