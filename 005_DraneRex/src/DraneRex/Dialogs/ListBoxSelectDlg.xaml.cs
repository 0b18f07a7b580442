/*
 * Shows a page that lists items and reports the user's choice once, through a callback. The page
 * holds two list controls, ListBoxItems and ListBoxItemsDel. The withDelete flag picks which of
 * them is shown and filled, and every later read goes to that one. OK, item selection, Cancel and
 * the back button all call the handler and then clear it, so the caller hears from the dialog at
 * most once. The cancel paths pass a null item.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using static DraneRex.MainActivity;
using Color = Android.Graphics.Color;
using Color2 = Xamarin.Forms.Color;

namespace DraneRex.Dialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListBoxSelectDlg : ContentPage    {
        /// <summary>
        /// Caller's callback, always invoked with a null sender. It is set to null after its first
        /// call, so any later OK, select, cancel or back press does nothing.
        /// </summary>
        private EventHandler<ListItem> _onSelectHandler;

        /// <summary>
        /// Set only by the seven-argument constructor, so it stays false when the dialog is built
        /// from a string array.
        /// </summary>
        private bool _withDelete;
        
        public double RowHeight {
            get { return ListBoxItems.RowHeight; }
            set {
                //старые и новый контрол
                ListBoxItems.RowHeight = value;
                // Both controls get the height, so it holds whichever of them is visible.
                ListBoxItemsDel.RowHeight = value;
            }
        }

        // комбо грид
        public ListBoxSelectDlg(string header, string[] items, EventHandler<ListItem> onSelectHandler) {

            _onSelectHandler = onSelectHandler;
            InitializeComponent();

            Header.Text = header;
            if (string.IsNullOrEmpty(header)) {
                Header.IsVisible = false;
            }
            // _withDelete is still false here, so FillList fills ListBoxItems. This constructor
            // never changes either control's visibility.
            FillList(items);
        }

        //старый тип грида с заголовком
        public ListBoxSelectDlg(string header, List<ListItem> items, EventHandler<ListItem> onSelectHandler) 
            : this(header, string.Empty, items, true, false, onSelectHandler) {
        }
        //новый комбо
        public ListBoxSelectDlg(string header, string header1, List<ListItem> items, bool isAllowSelect, bool isOnSelect, EventHandler<ListItem> onSelectHandler) 
            : this(header, header1, items, isAllowSelect, isOnSelect, false, onSelectHandler)
        {
        }

        public ListBoxSelectDlg(string header, string header1, List<ListItem> items, bool isAllowSelect, bool isOnSelect, bool withDelete, EventHandler<ListItem> onSelectHandler)
        {
            _withDelete = withDelete;
            _onSelectHandler = onSelectHandler;
            InitializeComponent();
            // Exactly one of the two controls is visible, and it is the one filled and read below.
            ListBoxItems.IsVisible = !_withDelete;
            ListBoxItemsDel.IsVisible = _withDelete;

            Header.Text = header;
            if (string.IsNullOrEmpty(header)) {
                Header.IsVisible = false;
            }
            if (_withDelete)
            {
                // The list is copied into a new ObservableCollection, so later changes to the
                // caller's list do not show in the dialog.
                ListBoxItemsDel.Items = new System.Collections.ObjectModel.ObservableCollection<ListItem>(items);
            }
            else
            {
                ListBoxItems.Items = new System.Collections.ObjectModel.ObservableCollection<ListItem>(items);
            }
            // With selection turned off, OnOK skips its "choose an item" check and may pass a null
            // item to the handler.
            if (!isAllowSelect) {
                ListBoxItems.WithSelection = false;
                ListBoxItemsDel.WithSelection = false;
            }
            // Header1 is touched only for a non-empty text; otherwise it keeps the visibility
            // InitializeComponent gave it.
            if (!string.IsNullOrEmpty(header1)) {
                Header1.Text = header1;
                Header1.IsVisible = true;
            }
        }

        private void OnCancel(object sender, EventArgs e) {
            if (_onSelectHandler != null) {
                _onSelectHandler(null, null);
                _onSelectHandler = null;
            }
        }

        private void OnOK(object sender, EventArgs e) {
            if (_onSelectHandler != null) {
                // Only the visible control is checked. For example, with withDelete false,
                // selection on and nothing selected, a warning is shown and the method returns.
                // The handler is kept, so the user can pick an item and press OK again.
                if (ListBoxItems.WithSelection && ListBoxItems.SelectedItem == null && !_withDelete || (ListBoxItemsDel.WithSelection && ListBoxItemsDel.SelectedItem == null && _withDelete)) {
                    MessageBox.Show("Выберите элемент списка", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (_withDelete)
                {
                    _onSelectHandler(null, ListBoxItemsDel.SelectedItem);
                }
                else
                {
                    _onSelectHandler(null, ListBoxItems.SelectedItem);
                }
                _onSelectHandler = null;
            }
        }

        /// <summary>
        /// Picking an item finishes the dialog at once, without waiting for OK.
        /// </summary>
        private void OnItemSelect(object sender, EventArgs e) {
            if (_onSelectHandler != null) {
                if (_withDelete)
                {
                    _onSelectHandler(null, ListBoxItemsDel.SelectedItem);
                }
                else
                {
                    _onSelectHandler(null, ListBoxItems.SelectedItem);
                }
                _onSelectHandler = null;
            }
        }

        private void FillList(string[] items) {
            var data = new List<ListItem>();
            // Each item's id is its index. {"a","b"} becomes ListItem(0,"a") and ListItem(1,"b").
            for (int i = 0; i < items.Count(); i++) {
                data.Add(new ListItem(i, items[i]));
            }
            if (_withDelete)
            {
                ListBoxItemsDel.Items = new System.Collections.ObjectModel.ObservableCollection<ListItem>(data);
            }
            else
            {
                ListBoxItems.Items = new System.Collections.ObjectModel.ObservableCollection<ListItem>(data);
            }
        }

        protected override bool OnBackButtonPressed() {
            if (_onSelectHandler != null) {
                _onSelectHandler(null, null);
                _onSelectHandler = null;
            }
            // Returning true consumes the back press, so it is not handled further here. The
            // caller only receives the null result.
            return true;
        }
    }
}
