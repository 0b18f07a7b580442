using System.Collections.ObjectModel;
using DraneRex.Objects;
using Xamarin.Forms;

namespace DraneRex.Controls
{
    /// <summary>
    /// The additional properties of an article: name and value
    /// </summary>
    public class ListViewAddProp : ContentView
    {
        private readonly ListView _list;

        public ListViewAddProp()
        {
            _list = new ListView { HasUnevenRows = true, SelectionMode = ListViewSelectionMode.None };
            _list.ItemTemplate = new DataTemplate(() =>
            {
                var name = new LabelEx { FontAttributes = FontAttributes.Bold };
                // Bound by nameof, so renaming the property keeps the binding.
                name.SetBinding(Label.TextProperty, nameof(Callemex_Props.Name));
                var value = new LabelEx { HorizontalOptions = LayoutOptions.EndAndExpand };
                value.SetBinding(Label.TextProperty, nameof(Callemex_Props.Value));
                return new ViewCell { View = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { name, value } } };
            });
            Content = _list;
        }

        public ObservableCollection<Callemex_Props> PropRows
        {
            get { return _list.ItemsSource as ObservableCollection<Callemex_Props>; }
            set { _list.ItemsSource = value; }
        }
    }
}
