/*
 * Shows a list of Callemex_MARK documents, lets the user check some of them, and returns the
 * checked rows to the caller through the handler given to the constructor. A tap on a row, by a
 * cell or by list selection, goes through SelectItem, which toggles IsChecked. EnableDisable then
 * enforces the rules: a single checked row in one-select mode, and otherwise a single DocType. The
 * confirm button or a hardware Enter key sends the checked rows. Pressing back sends null. The key
 * handler on the shared MainActivity is attached in OnAppearing and detached in OnDisappearing.
 */
using Android.Views;
using DraneRex.Controls;
using DraneRex.Dialogs;
using DraneRex.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORCV_IWFR
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ORCV_IWFRSelectWEUIDlg : ContentPage
	{
        private bool _isOneSelect;

        private BaseControl BaseControl => MainActivity.BaseControl;
        private EventHandler<List<Callemex_MARK>> _onSelectHandler;
        /// <summary>
        /// Holds no field of its own: it reads the list's ItemsSource and yields null if that
        /// source is not an ObservableCollection of Callemex_MARK.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Callemex_MARK> DocRows { 
            get 
            {
                return DocRowsView.ItemsSource as System.Collections.ObjectModel.ObservableCollection<Callemex_MARK>;
            } 

            set 
            {
                DocRowsView.ItemsSource = value;
            } 
        }

        /// <summary>
        /// A lazy query that is evaluated again on each enumeration, so it always reflects the
        /// current IsChecked values; it is null only when DocRows is null.
        /// </summary>
        public IEnumerable<Callemex_MARK> SelectedRows
        {
            get
            {
                if (DocRows != null)
                {
                    return DocRows.Where(x => x.IsChecked == true);                    
                }
                return null;
            }
        }
        public ORCV_IWFRSelectWEUIDlg(MainModel mainModel, List<Callemex_MARK> docsWEUI, bool isOneSelect, EventHandler<List<Callemex_MARK>> onSelectHandler)
        {
            _isOneSelect = isOneSelect;
            _onSelectHandler = onSelectHandler;
            // Must run before Header, DocRowsView and BodyStackList are touched, because those are
            // the XAML-created elements.
            InitializeComponent();
            var headerText = (mainModel.IsValidSupermagVersion("1.47", 2)) ? "Выберите УПД / Накладные поставщика для приема поставки" : "Выберите накладную поставщика для приема поставки";
            this.Header.Text = headerText;
            // The collection is new, but the items are the caller's objects, so IsChecked and
            // IsEnabled changes are visible to the caller.
            DocRows = new System.Collections.ObjectModel.ObservableCollection<Callemex_MARK>(docsWEUI);
            DocRowsView.SeparatorColor = BaseControl.BackGroundColor;
            BodyStackList.BackgroundColor = BaseControl.BtDisableColor;
            DocRowsView.HasUnevenRows = false;
            // Makes every row three text lines high; for example, a TextHeight of 20 gives a row
            // height of 60.
            DocRowsView.RowHeight = Convert.ToInt32(BaseControl.TextHeight * 3);
        }

        private void OnSelect(object sender, EventArgs e)
        {
            OnSelect();
        }
        private void OnSelect()
        {
            // With nothing checked, the user is warned and the handler is not called, so the page
            // stays open.
            if (SelectedRows == null || SelectedRows.Count() == 0)
            {
                MessageBox.Show("Не выбраны документы - основания для заказа.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            else
            {
                // Passes a list snapshot of the checked rows; this method does not close the page
                // itself.
                _onSelectHandler(this, SelectedRows.ToList());
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Null tells the handler the user cancelled; returning true suppresses the default
            // back navigation.
            _onSelectHandler(this, null);
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys == true)
            {
                btSelect.Focus();
            }
            // Subscribes here and unsubscribes in OnDisappearing, so the shared key event only
            // reaches the page while it is visible.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys == true)
            {
                OnSelect();
            }
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            var selectedItem = e.SelectedItem as Callemex_MARK;
            SelectItem(selectedItem);
        }

        private void OnCellClicked(object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    // Walks up from the tapped StackLayout, one or two parent levels, to the
                    // ViewCell whose BindingContext is the row.
                    var stackLayout = (StackLayout)sender;
                    if (stackLayout != null)
                    {
                        Xamarin.Forms.ViewCell ViewCell = null;
                        if (stackLayout.Parent.GetType() == typeof(Xamarin.Forms.ViewCell))
                        {
                            ViewCell = (Xamarin.Forms.ViewCell)stackLayout.Parent;
                        }
                        else if (stackLayout.Parent.Parent.GetType() == typeof(Xamarin.Forms.ViewCell))
                        {
                            ViewCell = (Xamarin.Forms.ViewCell)stackLayout.Parent.Parent;
                        }

                        if (ViewCell.View != null)
                        {
                            var docSel = ViewCell.BindingContext as Callemex_MARK;
                            SelectItem(docSel);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any failure while resolving the cell only recomputes the enabled states, with no
                // row toggled.
                EnableDisable(null);
            }
        }
        private void SelectItem(Callemex_MARK docSel)
        {
            // A disabled row can be toggled only in one-select mode. In that mode a checked row is
            // never unchecked by a tap, so the current choice stays in place.
            if (docSel.IsEnabled || _isOneSelect)
            {
                if (!(_isOneSelect && docSel.IsChecked))
                {
                    docSel.IsChecked = !docSel.IsChecked;
                }                
            }
            EnableDisable(docSel);
        }
        private void EnableDisable(Callemex_MARK docSel)
        {
            var docsChecked = DocRows.Where(x => x.IsChecked);
            // In one-select mode, every other checked row is flipped, which unchecks it. For
            // example, if A is checked and B is tapped, B becomes checked and A is cleared.
            if (_isOneSelect && docSel != null && docsChecked.Count() > 0)
            {
                foreach (var doc in docsChecked)
                {
                    if (doc.ID != docSel.ID)
                    {
                        doc.IsChecked = !doc.IsChecked;
                    }
                }
            }
            else if (docsChecked.Count() > 0)
            {
                // The first checked row's DocType becomes the allowed type. Rows of any other type
                // are disabled, so SelectItem will not check them in multi-select mode.
                var docType = docsChecked.ElementAt(0).DocType;
                foreach (var doc in DocRows.Where(x => x.DocType == docType))
                {
                    doc.IsEnabled = true;
                }
                foreach (var doc in DocRows.Where(x => x.DocType != docType))
                {
                    doc.IsEnabled = false;
                }
            }
            else
            {
                // When nothing is checked, every row is enabled again, which lifts the type
                // restriction.
                foreach (var doc in DocRows)
                {
                    doc.IsEnabled = true;
                }
            }
        }
    }
}
