/*
 * Shows stock figures for the current item from the parent page's ProcModel. FillData copies the
 * model values into labels and computes a suggested order quantity; the labels change only when it
 * is called. The reload button asks the parent to fetch remains through GetRemainSRV. The order
 * button calls the parent's OnOrder and writes the quantity it returns into ForOrderLB. Column
 * widths follow the frame width on every size change.
 */
using Android.Graphics;
using System;
using static DraneRex.HCTR.HCTRRemainControl;
using DraneRex.Core;
using DraneRex.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static Android.Provider.MediaStore;
using Android.Media;

namespace DraneRex.HCTR
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HCTRRemainControl : ContentView
    {
        public HCTRRemainControl(HCTRProcPageScan parentPage)
        {
            InitializeComponent();

            _parentPage = parentPage;

            SizeChanged += OnSizeChanged;
        }
        HCTRProcPageScan _parentPage;

        private void OnSizeChanged(object sender, EventArgs e)
        {
            // The four columns take 20%, 20%, 30% and 30% of ControlFrame's width, which fills it
            // exactly.
            DataLayout.WidthRequest = ControlFrame.Width * 0.2;

            DataLayout1.WidthRequest = ControlFrame.Width * 0.2;

            DataLayout2.WidthRequest = ControlFrame.Width * 0.3;

            DataLayout3.WidthRequest = ControlFrame.Width * 0.3;
        }

        void OnReload(object sender, EventArgs e)
        {
            // The callback is empty, so this control redraws nothing after the reload.
            _parentPage.GetRemainSRV((sndr1, ev) => 
            {
            });
        }

        public void FillData()
        {
            string oo = "0";

            // A suggestion is made only when Remain is below MinLevel + ShowLevel. Example: Min 2,
            // Show 3, Remain 4 gives 5 > 4, so the suggestion is 10 + 3 - 4 = 9 with Max 10.
            // Math.Max keeps it at 0 if Max + Show is below Remain.
            if ((_parentPage.ProcModel.MinLevel + _parentPage.ProcModel.ShowLevel) > _parentPage.ProcModel.Remain)
                oo = ServiceFunc.ToQuantityStr(Math.Max((_parentPage.ProcModel.MaxLevel + _parentPage.ProcModel.ShowLevel) - _parentPage.ProcModel.Remain, 0));

            RemainLB.Text = ServiceFunc.ToQuantityStr(_parentPage.ProcModel.Remain);
            ShowLevelLB.Text = ServiceFunc.ToQuantityStr(_parentPage.ProcModel.ShowLevel);
            MinLevelLB.Text = ServiceFunc.ToQuantityStr(_parentPage.ProcModel.MinLevel);
            MaxLevelLB.Text = ServiceFunc.ToQuantityStr(_parentPage.ProcModel.MaxLevel);
            OrderOfferLB.Text = oo;

            SaleRateLB.Text = ServiceFunc.ToQuantityStr(_parentPage.ProcModel.SaleRate);
            OrderQtyLB.Text = ServiceFunc.ToQuantityStr(_parentPage.ProcModel.OrderOffer);
            ForOrderLB.Text = ServiceFunc.ToQuantityStr(_parentPage.ProcModel.ForOrder);

            PackSizeLB.Text = ServiceFunc.ToQuantityStr(_parentPage.ProcModel.PackSize);
            MinQuantityLB.Text = ServiceFunc.ToQuantityStr(_parentPage.ProcModel.MinQuantity);

            SupplRemainLB.Text = ServiceFunc.ToQuantityStr(_parentPage.ProcModel.SupplRemain);

            // A negative SupplRemain hides both the value label and its companion label.
            SupplRemainLB1.IsVisible = _parentPage.ProcModel.SupplRemain >= 0;
            SupplRemainLB.IsVisible = _parentPage.ProcModel.SupplRemain >= 0;

            SaleYesterDayLB.Text = ServiceFunc.ToQuantityStr(_parentPage.ProcModel.SaleYesterday);

            // DateTime.MinValue means no supply date. The label is cleared in that
            // case.
            if (_parentPage.ProcModel.SupplyDate != DateTime.MinValue)
                SupplDateLB.Text = ServiceFunc.DateToStr(_parentPage.ProcModel.SupplyDate);
            else
                SupplDateLB.Text = string.Empty;
        }

        void OnOrder(object sender, EventArgs e)
        {
            // The callback's value is a quantity. Only ForOrderLB is updated from it; the other
            // labels keep their values.
            _parentPage.OnOrder((sndr1, ev) =>
            {
                ForOrderLB.Text = ServiceFunc.ToQuantityStr(ev);
            });
        }
    }
}
