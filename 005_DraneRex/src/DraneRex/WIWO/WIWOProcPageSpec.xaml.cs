/*
 * Shows a model's specification rows in a list view, keeps one of them marked as current and
 * searches them by text, barcode or article. SetModel must run before ReloadSpec or any search,
 * since both read the stored model. ReloadSpec rebuilds the rows only when the parent dialog asks
 * for it, then selects the row matching the log page's current item. The text search scans forward
 * from the current row and wraps around; if no row matches, it falls back to the barcode or
 * article lookup, which scrolls to the match and can show its own message.
 */
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using Xamarin.Forms.Xaml;

namespace DraneRex.WIWO 
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WIWOProcPageSpec : ContentPage 
    {
        /// <summary>
        /// Stays null until SetModel runs.
        /// </summary>
        WIWOProcModel _model;

        WIWOSpecRow _currentItem;

        /// <summary>
        /// The cast throws if the page is hosted by anything other than a WIWOProcDlg.
        /// </summary>
        public WIWOProcDlg ParentDlg { get { return (WIWOProcDlg)Parent; } }

        public WIWOSpecRow CurrentItem
        {
            get { return _currentItem; }
            // The previous row's IsSelected is cleared before the new row is flagged, so rows set
            // through this property never stay flagged together; assigning null just clears the
            // old flag.
            set
            {
                if (_currentItem != null) _currentItem.IsSelected = false;
                _currentItem = value;
                if (_currentItem != null) _currentItem.IsSelected = true;
            }
        }

        public ObservableCollection<WIWOSpecRow> SpecRows
        {
            // The as-cast yields null when ItemsSource is unset or is another collection type,
            // which ReloadSpec checks for.
            get { return SpecRowsView.ItemsSource as ObservableCollection<WIWOSpecRow>; }
            set { SpecRowsView.ItemsSource = value; }
        }

        public WIWOProcPageSpec() 
        {
            InitializeComponent();
		}

        public void SetModel(WIWOProcModel model)
        {
            _model = model;
            SpecRowsView.SeparatorColor = BaseControl.BackGroundColor;
            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            SpecRowsView.HasUnevenRows = false;
            // Row height scales with text height, e.g. TextHeight 20 gives Convert.ToInt32(56.0) =
            // 56.
            SpecRowsView.RowHeight = Convert.ToInt32(model.BaseControl.TextHeight*2.8);
        }

        public void ReloadSpec() 
        {
            if (ParentDlg.IsNeedReloadSpec) 
            {
                // Clearing first resets IsSelected on the old row before its collection is
                // replaced.
                CurrentItem = null;
                    SpecRows = new ObservableCollection<WIWOSpecRow>(_model.GetSpec());
            }
            // The first row that matches wins, and the loop returns at once, so later duplicates
            // are never selected.
            var nomen = ParentDlg.LogPage.CurrentItem;
            if (nomen != null && SpecRows != null) 
            {
                foreach (WIWOSpecRow row in SpecRows) 
                {
                    if ((row.GoodsID == nomen.Article && row.Article == nomen.Article) || (row.GoodsID == nomen.Barcode)) 
                    {
                        SpecRowsView.SelectedItem = row;
                        CurrentItem = row;
                        return;
                    }
                }
            }
        }

        void OnCellClicked(object sender, EventArgs e) 
        {
            try 
            {
                if (sender != null)
                {
                    var selected = (StackLayout)sender;
                    if (selected != null) 
                    {
                        // Two parent steps up from the tapped StackLayout reach the ViewCell,
                        // which depends on the XAML nesting; any cast or null failure is swallowed
                        // by the empty catch.
                        var cell = (ViewCell) selected.Parent.Parent;
                        if (cell.View != null) 
                        {
                            var item = cell.BindingContext as WIWOSpecRow;
                            CurrentItem = item;
                            SpecRowsView.SelectedItem = item;
                        }
                    }
                }
            } 
            catch(Exception) {}
        }

        void OnFind(object sender, EventArgs e) 
        {
            if (string.IsNullOrEmpty(ctrlFind.Text.Trim())) 
            {
                MessageBox.Show("Введите строку поиска", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Unlike a cell tap, this sets only CurrentItem and scrolls, leaving the list's
            // SelectedItem as it was.
            CurrentItem = FindInSpec();
            if (CurrentItem != null) 
            {
                SpecRowsView.ScrollTo(CurrentItem, ScrollToPosition.MakeVisible, false);
            } 
            else 
            {
                MessageBox.Show("Элемент спецификации с установленными параметрами поиска не найден!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        WIWOSpecRow FindInSpec() 
        {
            int index = 0;
            // With 5 rows and the current row at index 2, the loops check 3, 4, then 0, 1, 2; with
            // no current row, index stays 0, so row 0 is reached only in the second loop. If
            // IndexOf returns -1, the first loop covers all rows and the second checks none.
            if (_currentItem != null) { index = SpecRows.IndexOf(_currentItem); }
            string foundStr = ctrlFind.Text.Trim();
            for (int i = index + 1; i < SpecRows.Count; i++) 
            {
                WIWOSpecRow row = SpecRows[i];
                if (row.FindRow(foundStr)) { return row; } 
            }
            for (int i = 0; i <= index && i < SpecRows.Count; i++) 
            {
                WIWOSpecRow row = SpecRows[i];
                if (row.FindRow(foundStr)) { return row; } 
            }
            // Passing false suppresses the not-found message here, since OnFind shows its own; on
            // success the overload has already set CurrentItem.
            if (FindInSpec(foundStr, false)) { return CurrentItem; }
            return null;
        }

        public bool FindInSpec(string b, bool isShowMess) 
        {
            string typeFind = "Штрихкод";
            string findStr = b;
            // A hit in the barcode data switches the search to that record's article; otherwise
            // the input itself is matched as a barcode.
            Objects.CallemexBarCodeData bcData = _model.WIWOModel.MainModel.GetBCDataDB(b);
            if (bcData != null) 
            {
                typeFind = "Артикул";
                findStr = bcData.Article;
            }
            if (!string.IsNullOrEmpty(findStr)) 
            {
                for (int i = 0; i < SpecRows.Count; i++) 
                {
                    WIWOSpecRow row = SpecRows[i];
                    // && binds tighter than ||, so each mode is paired with its own matcher.
                    if (typeFind == "Штрихкод" && row.FindRowBarcode(findStr) || typeFind == "Артикул" && row.FindRowArticle(findStr)) {
                        CurrentItem = row;
                        SpecRowsView.ScrollTo(CurrentItem, ScrollToPosition.MakeVisible, false);
                        return true;
                    }
                }
            }
            if (isShowMess) 
            {
                MessageBox.Show($"Элемент спецификации с штрихкодом {b} не найден!", "Внимание!", 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
            }
            return false;
        }

        public bool FindInSpec(string b) 
        {
            return FindInSpec(b, true);
        }

        /// <summary>
        /// Picks the field to compare by mode, with any unrecognised mode falling back to
        /// ShortName.
        /// </summary>
        bool IsNeededRow(WIWOSpecRow row, string typeFind, string findStr) 
        {
            string str = row.ShortName;
            if (typeFind == "Штрихкод")
            {
                str = row.GoodsID;
            }
            else
            {
                if (typeFind == "Артикул")
                {
                    str = row.Article;
                }
                else
                {
                    if (typeFind == "Название")
                    {
                        str = row.ShortName;
                    }
                }
            }
            if (ServiceFunc.FindSubStrInStr(str, findStr, true))
            {
                return true;
            }
            return false;
        }
    }
}
