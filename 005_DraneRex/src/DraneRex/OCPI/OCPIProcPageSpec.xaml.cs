using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.OCPI
{
    /// <summary>
    /// Спецификация заказа: заказано и собрано по каждой строке
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OCPIProcPageSpec : ContentPage
    {
        public OCPIProcModel OCPIProcModel { get; private set; }

        /// <summary>
        /// Starts empty, so the agreement dialog never reads null before the first reload.
        /// </summary>
        public List<OCPISpecRow> SpecRows { get; private set; } = new List<OCPISpecRow>();

        public OCPIProcPageSpec()
        {
            InitializeComponent();
        }

        public void SetModel(OCPIProcModel model)
        {
            OCPIProcModel = model;
        }

        public void ReloadSpec()
        {
            // SetModel must come first; otherwise OCPIProcModel is null here.
            SpecRows = OCPIProcModel.GetSpec();
            SpecRowsView.ItemsSource = SpecRows;
        }
    }
}
