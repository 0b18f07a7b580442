/*
 * A Xamarin.Forms page that shows the rows of a specification list and lets the user select,
 * search and sort them. SetModel must be called before the other methods, because they all read
 * _model. ReloadSpec rebuilds the list only when the parent dialog's IsNeedReloadSpec flag is set,
 * and then clears that flag. Tapping a row opens a barcode choice dialog when the article has
 * several barcodes and a quantity dialog otherwise. In mark-moving mode, a marked row is sent to
 * the parent's scan page instead. Search starts after the current row and wraps around, then falls
 * back to a barcode-data lookup.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using System.Linq;

namespace DraneRex.IWFR
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IWFRProcPageSpec : ContentPage
    {
        private IWFRProcModel _model;
        /// <summary>
        /// Each of these two fields is non-null while its modal dialog is open. They block a second
        /// dialog from opening and are reset in the dialog callbacks.
        /// </summary>
        private IWFRSelectBarcodeDlg _selBCDlg = null;
        private IWFRSelectQuantityDlg _selQtyDlg = null;

        /// <summary>
        /// The cast throws if the page is not hosted directly inside an IWFRProcDlg.
        /// </summary>
        public IWFRProcDlg ParentDlg
        {
            get { return (IWFRProcDlg)Parent; }
        }

        private IWFRSpecRow _currentItem;
        public IWFRSpecRow CurrentItem
        {
            get { return _currentItem; }
            // At most one row carries IsSelected. The old row is cleared before the new one is
            // marked, and assigning null just clears the old row.
            set
            {
                if (_currentItem != null)
                    _currentItem.IsSelected = false;

                _currentItem = value;

                if (_currentItem != null)
                    _currentItem.IsSelected = true;
            }
        }

        public ObservableCollection<IWFRSpecRow> SpecRows
        {
            get { return SpecRowsView.ItemsSource as ObservableCollection<IWFRSpecRow>; }
            // Replacing the source also updates the sort control's position count, which is 0 when
            // the value is null.
            set
            {
                SpecRowsView.ItemsSource = value;
                lSort.Positions = value == null ? 0 : value.Count;
            }
        }

        public IWFRProcPageSpec()
        {
            InitializeComponent();
        }

        public void SetModel(IWFRProcModel model)
        {
            _model = model;

            SpecRowsView.SeparatorColor = BaseControl.BackGroundColor;

            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            SpecRowsView.HasUnevenRows = false;
            // Rows have a fixed height of 3.5 text heights. For example, a TextHeight of 20 gives
            // 70.
            SpecRowsView.RowHeight = Convert.ToInt32(model.BaseControl.TextHeight * 3.5);
        }

        public void ReloadSpec()
        {
            if (ParentDlg.IsNeedReloadSpec)
            {
                // The selection is cleared before the collection is replaced, so the old row's
                // IsSelected flag is reset and no stale row stays current.
                CurrentItem = null;

                List<IWFRSpecRow> listSpec = _model.GetSpec();
                SpecRows = new ObservableCollection<IWFRSpecRow>(listSpec);
                // The fresh list arrives in model order, so the sort chosen in lSort is applied
                // again.
                SortSpec(lSort.SortString);

                // Resetting the flag makes later calls do nothing until the parent asks for a
                // reload again.
                ParentDlg.IsNeedReloadSpec = false;
            }
        }

        private void OnCellClicked(object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    var stackList = (StackLayout)sender;
                    if (stackList != null)
                    {
                        // The tapped StackLayout is expected two levels below its ViewCell. Any
                        // other layout throws, and the catch below silently ignores it.
                        var vCell = (ViewCell)stackList.Parent.Parent;
                        if (vCell.View != null)
                        {
                            IWFRSpecRow selAF = vCell.BindingContext as IWFRSpecRow;
                            CurrentItem = selAF;
                            if (SpecRowsView.SelectedItem != selAF)
                                SpecRowsView.SelectedItem = selAF;
                            OnSelectListView();
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        private bool OnSelectListView()
        {
            // The method always returns false. This guard only stops a second barcode dialog while
            // one is open.
            if (_selBCDlg != null)
                return false;
            if (CurrentItem != null && !_model.ProcData.IsEnded)
            {
                ServiceFunc.PlayButtonClick();

                // The number of barcodes found for the row's article picks the branch: more than
                // one, exactly one, or none.
                List<Callemex_Barcode> list = _model.IWFRModel.MainModel.GetArticleBarcodesBD(CurrentItem.Article, string.Empty, false);

                if (list != null && list.Count > 1)
                {
                    // A non-null ev means the user confirmed. For a marked row that is neither OSU
                    // nor NonMarkRemain in mark-moving mode, the chosen barcode goes to the scan
                    // page. Otherwise ReloadSpec runs, and it reloads only if the parent flag is
                    // set.
                    _selBCDlg = new IWFRSelectBarcodeDlg(_model, CurrentItem, list, (sndr, ev) =>
                    {
                        Navigation.PopModalAsync();
                        _selBCDlg = null;
                        if (ev != null && MainActivity.Instance.IsMarkMoving && CurrentItem.IsMarked && !CurrentItem.IsOSU && !CurrentItem.IsNonMarkRemain)
                        {
                            ParentDlg.CurrentPage = ParentDlg.ScanPage;
                            ParentDlg.OnScan(this, ev.Barcode);
                        }
                        else if (ev != null)
                            ReloadSpec();
                    });
                    Navigation.PushModalAsync(_selBCDlg);
                }
                else if (list != null && list.Count == 1 && _selQtyDlg == null)
                {
                    // With one barcode and a marked row in mark-moving mode, the dialog is skipped
                    // and the barcode goes straight to the scan page. Unlike the callbacks, this
                    // check does not look at IsOSU or IsNonMarkRemain.
                    if (MainActivity.Instance.IsMarkMoving && CurrentItem.IsMarked)
                    {
                        ParentDlg.CurrentPage = ParentDlg.ScanPage;
                        ParentDlg.OnScan(this, list[0].Barcode);
                    }
                    else
                    {
                        _selQtyDlg = new IWFRSelectQuantityDlg(_model, CurrentItem, list[0], (sndr, ev) =>
                        {
                            Navigation.PopModalAsync();
                            _selQtyDlg = null;
                            if (ev != null && MainActivity.Instance.IsMarkMoving && CurrentItem.IsMarked && !CurrentItem.IsOSU && !CurrentItem.IsNonMarkRemain)
                            {
                                ParentDlg.CurrentPage = ParentDlg.ScanPage;
                                ParentDlg.OnScan(this, ev.Barcode);
                            }
                            else if (ev != null)
                                ReloadSpec();
                        });
                        Navigation.PushModalAsync(_selQtyDlg);
                    }
                }
                else if ((list == null || list.Count == 0) && _selQtyDlg == null)
                {
                    if (MainActivity.Instance.IsMarkMoving && CurrentItem.IsMarked)
                    {
                        ParentDlg.CurrentPage = ParentDlg.ScanPage;
                        ParentDlg.OnScan(this, CurrentItem.Article);
                    }
                    else
                    {
                        Callemex_Barcode onee = new Callemex_Barcode();
                        onee.Type = 0;
                        onee.Barcode = CurrentItem.Article;
                        onee.Quantity = 1.0M;
                        _selQtyDlg = new IWFRSelectQuantityDlg(_model, CurrentItem, onee, (sndr, ev) =>
                        {
                            Navigation.PopModalAsync();
                            _selQtyDlg = null;
                            // Here only ev decides the outcome, and no scan hand-off is attempted.
                            if (ev != null)
                                ReloadSpec();
                        });
                        Navigation.PushModalAsync(_selQtyDlg);
                    }
                }
            }

            return false;
        }

        void OnFind(object sender, System.EventArgs e)
        {
            string search = ctrlFind.Text.Trim();
            if (string.IsNullOrEmpty(search))
            {
                MessageBox.Show("Введите строку поиска", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The result is assigned even when it is null, so a failed search also clears the
            // selection.
            CurrentItem = FindInSpec();
            if (CurrentItem != null)
                SpecRowsView.ScrollTo(CurrentItem, ScrollToPosition.Start, false);
            else
                MessageBox.Show("Элемент спецификации с установленными параметрами поиска не найден!", "Внимание!", 
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        IWFRSpecRow FindInSpec()
        {
            // The search starts after the current row and wraps. For example, with 5 rows and the
            // current row at 2, it checks 3, 4, then 0, 1, 2. With no current row, index 0 gives
            // 1..4 and then 0. If the current row is no longer in the list, IndexOf returns -1, so
            // the search starts at 0.
            int index = 0;
            if (_currentItem != null)
                index = SpecRows.IndexOf(_currentItem);

            string f = ctrlFind.Text.Trim();
            // The typed text is also treated as a barcode. Each row is matched against the raw
            // text and, when one is found, against the article the barcode resolves to.
            string a = _model.IWFRModel.MainModel.GetArticleByBarcodeBD(f);

            for (int i = index + 1; i < SpecRows.Count; i++)
            {
                IWFRSpecRow asRow = SpecRows[i];
                if (asRow.FindRow(f))
                    return asRow;

                if (!string.IsNullOrEmpty(a) && asRow.FindRow(a))
                    return asRow;
            }

            for (int i = 0; i <= index && i < SpecRows.Count; i++)
            {
                IWFRSpecRow asRow = SpecRows[i];
                if (asRow.FindRow(f))
                    return asRow;

                if (!string.IsNullOrEmpty(a) && asRow.FindRow(a))
                    return asRow;
            }

            // This is a silent fallback. When it succeeds, the overload has already set
            // CurrentItem and scrolled to it.
            if (FindInSpec(f, false))
                return CurrentItem;

            return null;
        }

        public bool FindInSpec(string b, bool isShowMess)
        {
            // The input is first turned into a key. Its barcode data gives the article, and the
            // first row matching that article is selected and scrolled into view. If no barcode
            // data exists, no row is searched.
            string fullB = _model.MainModel.GetBCArticleKey(b);
            string article = fullB;
            CallemexBarCodeData bcData = _model.IWFRModel.MainModel.GetBCDataDB(fullB);
            if (bcData != null)
            {
                article = bcData.Article;
                for (int j = 0; j < SpecRows.Count; j++)
                {
                    IWFRSpecRow sRow = SpecRows[j];
                    if (sRow.FindRow(article))
                    {
                        CurrentItem = sRow;
                        SpecRowsView.ScrollTo(sRow, ScrollToPosition.Start, false);
                        return true;
                    }
                }
            }

            if (isShowMess)
                MessageBox.Show(string.Format("Элемент спецификации с штрихкодом {0} не найден!", fullB), "Внимание!",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return false;
        }

        /// <summary>
        /// This overload reports a miss to the user with a message box.
        /// </summary>
        public bool FindInSpec(string b)
        {
            return FindInSpec(b, true);
        }

        private void OnSort(object sender, string value)
        {
            // This is the sort control's handler, and value is the label of the chosen sort.
            SortSpec(value);
        }

        private void SortSpec(string valueSort)
        {
            // The collection is rebuilt in a new order, and setting SpecRows also refreshes
            // lSort.Positions. OrderBy is a stable sort, so rows with equal keys keep their
            // previous relative order. A label other than the three known ones leaves the list
            // unchanged.
            if (SpecRows != null)
            {
                if (valueSort == "№ п/п")
                    SpecRows = new ObservableCollection<IWFRSpecRow>(from SpecRow in SpecRows orderby SpecRow.NumRow select SpecRow);
                else if (valueSort == "артикул")
                    SpecRows = new ObservableCollection<IWFRSpecRow>(from SpecRow in SpecRows orderby SpecRow.Article select SpecRow);
                else if (valueSort == "название")
                    SpecRows = new ObservableCollection<IWFRSpecRow>(from SpecRow in SpecRows orderby SpecRow.Title select SpecRow);
            }
        }
    }
}
