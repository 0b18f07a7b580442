/*
 * Lists the planogram zones of the currently selected goods row and lets the user pick one, then
 * open a planogram dialog, or a unit dialog for the picked zone's unit. As IShowPG, it gives those
 * dialogs the main model, the selected zone and the zone list, and through GetZoneInfo it tells
 * them how to mark each zone. SetModel must be called before ReloadZones or GetModel, since both
 * read VELRELIAProcModel. The selection lives in CurrentZone, and ReloadZones clears it before
 * rebinding the list.
 */
using System;
using System.Collections.ObjectModel;
using DraneRex.Controls;
using DraneRex.Dialogs;
using DraneRex.Interfaces;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.VELRELIA
{
  [XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class VELRELIAProcPagePGZones : ContentPage, IShowPG
	{
    private Callemex_PGZone _currentZone;
    PGDlg _pgDlg;
    PGUnitDlg _pgDlgUnit;

    public VELRELIAProcDlg ParentDlg { get { return (VELRELIAProcDlg)Parent; } }
    public VELRELIAGoodRow CurrentItem { get { return ParentDlg.GoodsPage.CurrentItem; } }
    private BaseControl BaseControl { get { return MainActivity.BaseControl; } }

    public VELRELIAProcModel VELRELIAProcModel { get; set; }

    /// <summary>
    /// The setter clears IsSelected on the previous zone and sets it on the new one, so at most one
    /// zone assigned here is flagged; assigning null just clears the flag.
    /// </summary>
    public Callemex_PGZone CurrentZone
    {
      get { return _currentZone; ; }
      set
      {
        if (_currentZone != null)
          _currentZone.IsSelected = false;
        _currentZone = value;
        if (_currentZone != null)
          _currentZone.IsSelected = true;
      }

    }

    /// <summary>
    /// The zones are stored as ZonesView.ItemsSource; the getter returns null if the source is
    /// unset or is another collection type.
    /// </summary>
    public ObservableCollection<Callemex_PGZone> PropRows
    {
      get
      {
        return ZonesView.ItemsSource as ObservableCollection<Callemex_PGZone>;
      }
      set
      {
        ZonesView.ItemsSource = value;
      }
    }

    public MainModel GetModel()
    {
      return VELRELIAProcModel.MainModel;
    }

    public Callemex_PGZone GetPGZone()
    {
      return CurrentZone;
    }

    public ObservableCollection<Callemex_PGZone> GetPropRows()
    {
      return PropRows;
    }

    /// <summary>
    /// Compares the zone with every row by unit, shelf, article, class and position. It returns 0
    /// when nothing matches, keeping the zone's own title; 1 when a matching row has an empty
    /// article; 2 when the matching row has an article. A later match overrides an earlier one. For
    /// example, a matching row with Article "" yields 1 and that row's title. isSelected becomes
    /// true if any matching row is the current zone.
    /// </summary>
    public int GetZoneInfo(CallemexPlanogrammaZone zone, out bool isSelected, out string title)
    {
      int result = 0;
      isSelected = false;

      title = zone.Title;

      foreach (var item in PropRows)
        if (zone.UnitId == item.UnitId && zone.ShelfId == item.ShelfID && zone.Article == item.Article && zone.IdClass == item.IdClass &&
            zone.PosX == item.PosX && zone.PosY == item.PosY)
        {
          title = item.Title;
          if (string.IsNullOrEmpty(item.Article))
            result = 1;
          else
            result = 2;

          if (item == _currentZone)
            isSelected = true;
        }
      return result;
    }
    public VELRELIAProcPagePGZones () {
			InitializeComponent ();
    }

    public void SetModel(VELRELIAProcModel model)
    {
      VELRELIAProcModel = model;
      BodyStack.BackgroundColor = BaseControl.BtDisableColor;
      // Each list row is four text heights tall.
      ZonesView.RowHeight = Convert.ToInt32(model.BaseControl.TextHeight * 4);
      ZonesView.SeparatorColor = BaseControl.BackGroundColor;
    }

    private void OnShowOnUnit(object sender, EventArgs e)
    {
      // Without a chosen zone, the user gets a warning asking to select a product zone, and
      // nothing opens.
      if (_currentZone == null)
      {
        MessageBox.Show("Выберите зону товара", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }

      // A non-null _pgDlgUnit prevents stacking a second unit dialog; the close callback pops it
      // and clears the field.
      if (_pgDlgUnit == null)
      {
        _pgDlgUnit = new PGUnitDlg(this, _currentZone.UnitId, delegate(object sndr, string res) 
        {
          ParentDlg.Navigation.PopModalAsync();                
          _pgDlgUnit = null;
        });
        ParentDlg.Navigation.PushModalAsync(_pgDlgUnit);   
      }
    }

    private void OnShowPG(object sender, EventArgs e)
    {
      if (_pgDlg == null)
      {
        // Unlike the unit dialog, the planogram dialog needs no selected zone and receives this
        // page as its IShowPG source.
        _pgDlg = new PGDlg(this, delegate(object sndr, string res) {
          ParentDlg.Navigation.PopModalAsync();
          _pgDlg = null;
        });
        ParentDlg.Navigation.PushModalAsync(_pgDlg);   
      }
    }
     
    private void OnCellClicked(object sender, EventArgs e)
    {
      try
      {
        if (sender != null)
        {
          var mainStack = (StackLayout)sender;
          if (mainStack != null)
          {
            // The tapped StackLayout is expected two levels below its ViewCell in the item
            // template; if the layout differs, the cast throws, the catch swallows it, and the
            // selection is left unchanged.
            var cell = (ViewCell)mainStack.Parent.Parent;
            if (cell.View != null)
            {
              var item = cell.BindingContext as Callemex_PGZone;
              CurrentZone = item;
              // Keeps the list's own highlight in step with CurrentZone, assigning only when it
              // differs.
              if (ZonesView.SelectedItem != item)
                ZonesView.SelectedItem = item;
            }
          }
        }        
      }
      catch (Exception) 
      {
      }    
    }

    public void ReloadZones()
    {
      BottomStack.IsVisible = CurrentItem != null;
      BodyStack.IsVisible = CurrentItem != null;
      TextLB.IsVisible = CurrentItem == null;

      if (CurrentItem != null)
      {
        // The selection is cleared before rebinding so no zone from the old list stays flagged;
        // when no row is selected, the old zones stay bound but hidden.
        CurrentZone = null;
        PropRows = new ObservableCollection<Callemex_PGZone>(VELRELIAProcModel.MainModel.GetZones(CurrentItem.Article));
      }
    }
  }
}
