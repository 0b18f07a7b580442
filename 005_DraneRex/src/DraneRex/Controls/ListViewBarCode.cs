using System.Collections.ObjectModel;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// The barcodes of an article with their pack quantity
    /// </summary>
    public class ListViewBarCode : ContentView
    {
        private readonly ListView _list;

        public ListViewBarCode()
        {
            _list = new ListView { HasUnevenRows = true, SelectionMode = ListViewSelectionMode.None };
            _list.ItemTemplate = new DataTemplate(() =>
            {
                var barcode = new LabelEx();
                barcode.SetBinding(Label.TextProperty, nameof(Callemex_Barcode.Barcode));
                var quantity = new LabelEx { HorizontalOptions = LayoutOptions.EndAndExpand };
                // 12 shows as "x 12", 0.5 as "x 0.5", 1.23456 as "x 1.235".
                quantity.SetBinding(Label.TextProperty, nameof(Callemex_Barcode.Quantity), stringFormat: "x {0:0.###}");
                return new ViewCell { View = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { barcode, quantity } } };
            });
            Content = _list;
        }

        public ObservableCollection<Callemex_Barcode> BCRows
        {
            get { return _list.ItemsSource as ObservableCollection<Callemex_Barcode>; }
            set { _list.ItemsSource = value; }
        }
    }
}
