using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.HCTR
{
    /// <summary>
    /// Заказанные товары задания
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HCTRProcPageSpec : ContentPage
    {
        HCTRProcModel _model;

        public HCTRProcPageSpec()
        {
            InitializeComponent();
        }

        public void SetModel(HCTRProcModel model)
        {
            _model = model;
        }

        public void ReloadSpec()
        {
            // Only rows with an ordered quantity; the total counts articles, not units.
            var rows = _model.GetLogRows(true, false);
            SpecView.ItemsSource = rows;
            TotalLB.Text = $"Заказано товаров: {rows.Count}";
        }
    }
}
