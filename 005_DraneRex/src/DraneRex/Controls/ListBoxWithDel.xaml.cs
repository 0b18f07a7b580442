/*
 * A selectable list like ListBox, with a swipe action that deletes a row. Setting Items seeds the
 * selection, and label size changes set the row height and the list height. Taps and ListView
 * selection changes move the Selected flag between ListItems before ItemSelected is raised.
 * Deleting a row removes it from Items and also removes its Description from the user names that
 * UserSettings stores. Every handler shares _selectedItem, whose setter marks any non-null item as
 * Selected.
 */
using DraneRex.Core;
using DraneRex.Objects;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Controls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListBoxWithDel : ContentView
    {
        /// <summary>
        /// Zero means not measured yet, so OnSizeChanged adopts the next label height it sees.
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
                    // The first flagged item wins. A single-item list then selects its only item
                    // whether or not it was flagged.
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
                // Setting null drops only the reference, so callers clear the old item's Selected
                // flag first.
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

        public ListBoxWithDel()
        {
            InitializeComponent();
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            // The row height is fixed once, and the list height is rows times count: for example,
            // 30 per row with 4 items requests 120.
            if (sender.GetType() == typeof(LabelEx))
            {
                if (_rowHeight == 0)
                {
                    LabelEx control = (LabelEx)sender;
                    _rowHeight = control.Height;
                }
                if (Items != null)
                {
                    // Convert.ToInt32 rounds to the nearest integer, so 30.4 becomes a RowHeight
                    // of 30.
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
                    // The label's grandparent must be the row's ViewCell. A failed cast lands in
                    // the catch below, and the tap is ignored.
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
            // A null e.SelectedItem leaves the previous item selected, and that item is flagged
            // Selected again.
            if (e.SelectedItem != null)
                SelectedItem = e.SelectedItem as ListItem;
            if (SelectedItem != null)
                SelectedItem.Selected = true;
            // The event carries the ListView's SelectedItemChangedEventArgs as its EventArgs.
            OnItemSelected(e);
        }

        private void OnItemSelected(Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
            if (ItemSelected != null) ItemSelected(this, e);
        }

        private void OnDeleteItem(object sender, EventArgs e)
        {
            try
            {
                // sender must be the row's SwipeItemView. If it isn't, the as-cast yields null,
                // reading BindingContext throws, and the catch ends the delete.
                ListItem item = (sender as Xamarin.Forms.SwipeItemView).BindingContext as ListItem;
                if (item != null)
                {
                    string user = item.Description;
                    // The selection is cleared before removal, so SelectedItem doesn't keep
                    // pointing at a row that is gone.
                    if (SelectedItem == item)
                    {
                        SelectedItem.Selected = false;
                        SelectedItem = null;
                    }
                    // Items is the ListView's ObservableCollection, so removing the item here also
                    // removes its row from the view.
                    Items.Remove(item);

                    // The Description is used as a stored user name. The stored array is written
                    // back only if it held that name, and List.Remove drops just the first match.
                    List<string> users = new List<string>(UserSettings.GetUsers());
                    if (users.Contains(user))
                    {
                        users.Remove(user);
                        UserSettings.SetUsers(users.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {

            }            
        }
    }
}
