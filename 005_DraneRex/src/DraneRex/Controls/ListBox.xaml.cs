/*
 * A selectable list control that wraps the ListView ListItems, whose rows are labels. Setting
 * Items seeds the selection. Label size changes fix the row height and the height of the whole
 * list. Taps and ListView selection changes move the Selected flag from the old ListItem to the
 * new one, then ItemSelected is raised. The handlers share _selectedItem, whose setter marks any
 * non-null item as Selected.
 */
using DraneRex.Objects;
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListBox : ContentView
    {
        /// <summary>
        /// Zero means not measured yet, so OnSizeChanged takes the next label height it sees and
        /// keeps it.
        /// </summary>
        protected double _rowHeight;
        private ListItem _selectedItem;
        private BaseControl BaseControl { get { return MainActivity.BaseControl; } }

        public ObservableCollection<ListItem> Items
        {
            get { return ListItems.ItemsSource as ObservableCollection<ListItem>; }
            set
            {
                if (value != null)
                {
                    // The first item already flagged Selected becomes the selection. A list with
                    // exactly one item selects that item even if it isn't flagged.
                    foreach (ListItem Item in value)
                    {
                        if (Item.Selected)
                        {
                            SelectedItem = Item;
                            break;
                        }
                    }
                    if (value.Count == 1)
                    {
                        SelectedItem = value[0];
                    }
                }
                ListItems.BeginRefresh();
                ListItems.ItemsSource = value;
                ListItems.EndRefresh();
            }
        }
        public bool WithSelection { get; set; }
        public ListItem SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Assigning null drops only the reference, so callers clear the old item's flag
                // before they reassign.
                _selectedItem = value;
                if (_selectedItem != null)
                {
                    _selectedItem.Selected = true;
                }
            }
        }
        public event EventHandler ItemSelected;

        public double RowHeight
        {
            get { return _rowHeight; }
            set { _rowHeight = value; }
        }

        public ListBox()
        {
            InitializeComponent();
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            // Only label size changes count. The list is sized to fit every row: for example, 40
            // per row with 5 items gives a HeightRequest of 200.
            if (sender.GetType() == typeof(LabelEx))
            {
                if (_rowHeight == 0)
                {
                    LabelEx control = (LabelEx)sender;
                    _rowHeight = control.Height;
                }
                if (Items != null)
                {
                    // Convert.ToInt32 rounds to the nearest whole number, so a height of 40.6
                    // gives a row height of 41.
                    ListItems.RowHeight = Convert.ToInt32(RowHeight);
                    ListItems.HeightRequest = _rowHeight * Items.Count;
                }
            }
        }

        private void OnLabelClicked(object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    Xamarin.Forms.Label lb = (Xamarin.Forms.Label)sender;
                    if (SelectedItem != null)
                    {
                        SelectedItem.Selected = false;
                        SelectedItem = null;
                    }
                    // The label must sit two levels below its ViewCell. If that cast fails, the
                    // exception is caught and the tap has no further effect.
                    if (lb.Parent != null && lb.Parent.Parent != null)
                    {
                        ViewCell cell = (ViewCell)lb.Parent.Parent;

                        if (cell.View != null)
                        {
                            ListItem item = cell.BindingContext as ListItem;
                            if (item != null)
                            {
                                ListItems.SelectedItem = item;
                                SelectedItem = item;
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void OnSelectItem(object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
            if (SelectedItem != null)
            {
                SelectedItem.Selected = false;
            }
            // When e.SelectedItem is null, the previous item stays selected and is marked Selected
            // again below.
            if (e.SelectedItem != null)
                SelectedItem = e.SelectedItem as ListItem;
            if (SelectedItem != null)
                SelectedItem.Selected = true;
            // The SelectedItemChangedEventArgs is passed on as plain EventArgs, so a handler can
            // cast it back to read the chosen item.
            OnItemSelected(e);
        }

        private void OnItemSelected(Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
            if (ItemSelected != null) ItemSelected(this, e);
        }
    }
}
