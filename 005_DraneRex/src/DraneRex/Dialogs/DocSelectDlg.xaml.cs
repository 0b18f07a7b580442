/*
 * Shows a list of Callemex_Doc rows in a page and reports the user's choice through one callback.
 * Both constructors store the callback, build the XAML and fill RowsView through FillList. The
 * CallemexDocEx input is converted first and gets fixed, taller rows. A tap on a cell highlights
 * it and sets RowsView.SelectedItem, and the resulting selection change records _selectedItem and
 * invokes the callback. Cancel and Back send null, OK sends the recorded item, and these paths
 * clear the callback after invoking it.
 */
using System;
using System.Collections.ObjectModel;
using DraneRex.Objects;
using DraneRex.Controls;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DocSelectDlg : ContentPage
    {
        /// <summary>
        /// Receives the chosen document, or null on cancel. Cancel, OK, Back and OnItemSelect set
        /// it to null after use, so they report at most once.
        /// </summary>
        private EventHandler<Callemex_Doc> _onSelectHandler;
        /// <summary>
        /// Set by OnSelectItem from the list's selection. OK will not close while it is still null.
        /// </summary>
        private Callemex_Doc _selectedItem = null;
        /// <summary>
        /// Cell that is currently highlighted, kept so the next tap can restore its background to
        /// EditColor.
        /// </summary>
        private ViewCell _oldCell = null;

        /// <summary>
        /// The list is its own storage: reading it returns the ListView's ItemsSource, and it is
        /// null if that source is not an ObservableCollection of Callemex_Doc.
        /// </summary>
        public ObservableCollection<Callemex_Doc> DocRows 
        { 
            get { return RowsView.ItemsSource as ObservableCollection<Callemex_Doc>; }
            set { RowsView.ItemsSource = value;  }
        }

        public DocSelectDlg(Callemex_Doc[] items, EventHandler<Callemex_Doc> onSelectHandler)
        {
            _onSelectHandler = onSelectHandler;
            InitializeComponent();
            FillList(items, false);
        }

        /// <summary>
        /// Each CallemexDocEx is converted to an Callemex_Doc, and the list is shown with fixed, taller rows.
        /// </summary>
        public DocSelectDlg(CallemexDocEx[] items, EventHandler<Callemex_Doc> onSelectHandler)
        {
            _onSelectHandler = onSelectHandler;
            InitializeComponent();

            // Converted one to one in the same order, so row i shows items[i].
            Callemex_Doc[] arr = new Callemex_Doc[items.Length];
            for(int i = 0; i < items.Length; i++)
            {
                arr[i] = CallemexDocEx.ConvertTo(items[i]);
            }

            FillList(arr, true);
        }


        private void OnCancel(object sender, EventArgs e)
        {
            if (_onSelectHandler != null)
            {
                // A null document tells the caller the dialog was cancelled.
                _onSelectHandler.Invoke(null, null);
                _onSelectHandler = null;
            }
        }

        private void OnOK(object sender, EventArgs e)
        { 
            if (_onSelectHandler != null)
            {
                if (_selectedItem == null)
                {
                    // With nothing selected, the method warns and returns without touching the
                    // callback, so the user can still pick a row or cancel.
                    MessageBox.Show("Выберите элемент списка", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                _onSelectHandler.Invoke(null, _selectedItem);
                _onSelectHandler = null;
            }
        }

        private void OnItemSelect(object sender, SelectedItemChangedEventArgs e)
        {
            if (_onSelectHandler != null)
            {
                // Reports whatever _selectedItem holds at this moment, then drops the callback.
                _onSelectHandler.Invoke(null, _selectedItem);
                _onSelectHandler = null;
            }
        }

        private void FillList(Callemex_Doc[] items, bool isFoolInfo)
        {
            if (isFoolInfo)
            {
                RowsView.HasUnevenRows = false;
                // Fixed rows tall enough for several text lines. For example, a TextHeight of 20
                // gives 20 × 3.8 = 76 per row.
                RowsView.RowHeight = Convert.ToInt32(MainActivity.BaseControl.TextHeight * 3.8);
            }
            DocRows = new ObservableCollection<Callemex_Doc>(items);
        }

        protected override bool OnBackButtonPressed()
        {
            if (_onSelectHandler != null)
            {
                _onSelectHandler.Invoke(null, null);
                _onSelectHandler = null;
            }

            // Returning true consumes the back press, so the page stays open. Closing it is left
            // to whoever handles the callback.
            return true;
        }

        private void OnCellClicked(object sender, EventArgs e)
        {
            try
            {
                if (sender == null) return;
                StackLayout item = (StackLayout)sender;
                if (_oldCell != null)
                {
                    // Restores the previously tapped row to the normal edit background before the
                    // new one is highlighted.
                    _oldCell.View.BackgroundColor = BaseControl.EditColor;
                    _oldCell = null;
                }
                if (item != null)
                {
                    // The tapped StackLayout must sit two levels below its ViewCell. Any other
                    // nesting makes the cast throw, and the empty catch swallows it.
                    var elm = item.Parent.Parent;
                    ViewCell cell = (ViewCell)elm;
                    if (cell.View != null)
                    {
                        var bc = cell.BindingContext as Callemex_Doc;
                        if (bc != null)
                        {
                            // Assigning SelectedItem raises the ListView's selection event, which
                            // is how a tap reaches the callback. The comparison avoids re-raising
                            // it for a row that is already selected.
                            if (RowsView.SelectedItem != bc) RowsView.SelectedItem = bc;
                        }
                        cell.View.BackgroundColor = BaseControl.BackGroundColor;
                        _oldCell = cell;
                    }
                }
            }
            catch(Exception)
            { }
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            if(e.SelectedItem != null)
            {
                // Stored before invoking so that a later OK press can reuse the same item.
                _selectedItem = e.SelectedItem as Callemex_Doc;
                _onSelectHandler.Invoke(null, _selectedItem);
            }
        }

    }
}
