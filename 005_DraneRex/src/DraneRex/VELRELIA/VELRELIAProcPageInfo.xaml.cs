/*
 * Shows the details of the goods row currently selected on the parent dialog's goods page: article
 * and name, price, country, remaining quantity, unit, barcodes, extra properties, layout text and
 * an optional product image. SetModel must run once before ReloadInfo, because it stores the model
 * and creates the barcode, property and layout child controls that ArticleInfoText fills.
 * ReloadInfo shows or hides the sections depending on whether a row is selected, then refreshes
 * them. The reload button asks for a current remainder, and tapping the image opens a zoom dialog
 * modally over the parent dialog.
 */
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using System;
using System.Collections.ObjectModel;
using System.IO;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.VELRELIA
{
  [XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class VELRELIAProcPageInfo : ContentPage
	{
    private VELRELIAProcModel _model;
    private ZoomImageDlg _imageDlg;
    private ListViewBarCode _bcList;
    private ListViewAddProp _apList;
    private LayoutCtrl _layoutInfo;

    /// <summary>
    /// The page must be hosted directly in a VELRELIAProcDlg; any other parent makes this cast
    /// throw.
    /// </summary>
    public VELRELIAProcDlg ParentDlg { get { return (VELRELIAProcDlg)Parent; } }
    /// <summary>
    /// Read through the parent's goods page on every access, so it always reflects the latest
    /// selection; null means no row is selected.
    /// </summary>
    public VELRELIAGoodRow CurrentItem { get { return ParentDlg.GoodsPage.CurrentItem; } }

    private BaseControl BaseControl { get { return MainActivity.BaseControl; } }

    public VELRELIAProcPageInfo () {
			InitializeComponent ();
		}

    public void SetModel(VELRELIAProcModel model)
    {
      _model = model;

      InfoLayout.BackgroundColor = BaseControl.BtDisableColor;
      _bcList = new ListViewBarCode();
      expBC.AddContain(_bcList);

      _apList = new ListViewAddProp ();
      propBC.AddContain(_apList);

      // The reload button stays visible only when IsValidSupermagVersion("1.40", 1) returns true.
      // The check runs only here, once per SetModel call.
      if (!model.MainModel.IsValidSupermagVersion("1.40", 1))
        btReload.IsVisible = false;

      _layoutInfo = new LayoutCtrl();
      layoutBC.AddContain(_layoutInfo);
    }

    public void ReloadInfo()
    {
      // With no selected row, every detail section is hidden and only TextLB is shown.
      expBC.IsVisible = CurrentItem != null;
      propBC.IsVisible = CurrentItem != null;
      InfoLayout.IsVisible = CurrentItem != null;
      BottomStack.IsVisible = CurrentItem != null;
      TextLB.IsVisible = CurrentItem == null;
     
      // ArticleInfoText does nothing when no row is selected, so the previous barcode and property
      // lists stay bound but are hidden by the lines above.
      ArticleInfoText();

      if (CurrentItem != null)
      {
        PriceLB.Text = ServiceFunc.ToPriceStr(CurrentItem.Price);
        CountryLB.Text = CurrentItem.Country;
        RemainLB.Text = CurrentItem.RemainCurrentStr;      
        Measurement.Text = CurrentItem.Measurement;
        // The article label gets a minimum height of four text lines; for example, a TextHeight of
        // 18 gives 72.
        var count = Convert.ToInt32(_model.BaseControl.TextHeight * 4);
        ArticleLB.MinimumHeightRequest = count;        
        ShowImage();
      }
      else
        ImageLayout.IsVisible = false;

      // The image frame is a square three text heights on each side, and it is sized even when no
      // row is selected.
      FrameImage.HeightRequest = _model.BaseControl.TextHeight * 3; 
      FrameImage.WidthRequest = _model.BaseControl.TextHeight * 3;
      ImageLayout.BackgroundColor = BaseControl.BackGroundColor;
      FrameImage.BorderColor = BaseControl.BackGroundColor;
    }

    public void ArticleInfoText()
    {
      if (CurrentItem != null)
      {
        ArticleLB.FormattedText = new FormattedString();
        // The article is drawn bold in the edit colour, followed by the short name and the
        // formatted sub-article in the normal text colour.
        ArticleLB.FormattedText.Spans.Add(new Span { Text = CurrentItem.Article + " ", FontAttributes = FontAttributes.Bold, ForegroundColor = BaseControl.EditColor, FontSize = BaseControl.TextHeight });
        ArticleLB.FormattedText.Spans.Add(new Span { Text = CurrentItem.ShortName + " " + ServiceFunc.FormatSubArticleString(CurrentItem.SubArticle), ForegroundColor = BaseControl.TextColor, FontSize = BaseControl.TextHeight });

        _bcList.BCRows = new ObservableCollection<Callemex_Barcode>(_model.MainModel.GetArticleBarcodesBD(CurrentItem.Article, CurrentItem.SubArticle, true));
        _apList.PropRows = new ObservableCollection<Callemex_Props>(_model.MainModel.GetProps(CurrentItem.Article));
       
        var layout = _model.MainModel.GetLayout(CurrentItem.Article);
        _layoutInfo.SetText(layout);
        // The layout section is shown only when the layout text is not null or empty.
        layoutBC.IsVisible = !string.IsNullOrEmpty(layout);
      }                                  
    }

    private void OnReload(object sender, EventArgs e)
    {
      // The remainder is stored only when the callback's sender is non-null, but the label is
      // rewritten either way from the row's current value.
      _model.GetRemainSRV(CurrentItem.Article, CurrentItem.SubArticle, delegate(object sndr1, decimal ev) {
        if (sndr1 != null)
          CurrentItem.RemainCurrent = ev; 
        RemainLB.Text = CurrentItem.RemainCurrentStr;
      });
    }

    private void OnShowImage(object sender, EventArgs e)
    {
      // A non-null _imageDlg blocks a second zoom dialog; the close callback pops the dialog and
      // clears the field so it can be opened again.
      if (_imageDlg == null)
      {
        _imageDlg = new ZoomImageDlg(_model.MainModel.GetImagePath(CurrentItem.Article), delegate(object sndr, bool res) {
          ParentDlg.Navigation.PopModalAsync();
          _imageDlg = null;
        });
        ParentDlg.Navigation.PushModalAsync(_imageDlg);
      }
    }

    private void ShowImage()
    {
      try
      {
        if (CurrentItem != null)
        {
          var patch = _model.MainModel.GetImagePath(CurrentItem.Article);
          // The image section is shown only if the file exists; any exception is swallowed and
          // leaves the section's visibility unchanged.
          if (File.Exists(patch))
          {
            ImageLayout.IsVisible = true;
            ImageS.Source = ImageSource.FromFile(patch);
          }
          else
            ImageLayout.IsVisible = false;
        }
      }
      catch (Exception) { }    
    }
  }
}
