/*
 * Shows the rows of a specification during acceptance, lets the user sort and search them, and
 * turns a tap on a row into either a modal barcode or quantity dialog or a hand-off to the parent
 * dialog's scan page. SetModel has to run first, because loading, selection and search all go
 * through the stored model. Rows are reloaded only when the parent dialog raises its reload flag.
 * The dialogs clear that flag indirectly by calling ReloadSpec when they close with a result. The
 * selected row is tracked both through CurrentItem, which sets the row's IsSelected flag, and
 * through the list view's SelectedItem.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;

namespace DraneRex.IWTO
{
    /// <summary>
    /// Спецификация в процессе приемки.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IWTOProcPageSpec : ContentPage
    {
        #region Fields

        /// <summary>
        /// Set only by SetModel; every data call on this page reads it.
        /// </summary>
        private IWTOProcModel _model;
        private IWTOSpecRow _currentItem;
        /// <summary>
        /// Non-null only while the matching modal dialog is open. OnSelectListView checks these
        /// fields so a second tap cannot stack another dialog, and each dialog's close callback
        /// sets its field back to null.
        /// </summary>
        private IWTOSelectBarcodeDlg _selBCDlg;
        private IWTOSelectQuantityDlg _selQtyDlg;

        #endregion

        #region Properties

        /// <summary>
        ///     Родительский диалог
        /// </summary>
        public IWTOProcDlg ParentDlg => (IWTOProcDlg)Parent;

        /// <summary>
        ///     Текущая запись спецификации.
        /// </summary>
        public IWTOSpecRow CurrentItem
        {
            get
            {
                return _currentItem;
            }

            // Moves the IsSelected flag from the old row to the new one. Assigning null clears it.
            // Assigning the same row clears it and sets it again, so it ends up selected.
            set
            {
                if (_currentItem != null)
                {
                    _currentItem.IsSelected = false;
                }

                _currentItem = value;
                if (_currentItem != null)
                {
                    _currentItem.IsSelected = true;
                }
            }
        }

        /// <summary>
        ///     Строки спецификации.
        /// </summary>
        public ObservableCollection<IWTOSpecRow> SpecRows
        {
            // Yields null until an ObservableCollection of rows has been bound, which is why
            // SortSpec checks for null.
            get => SpecRowsView.ItemsSource as ObservableCollection<IWTOSpecRow>;

            set
            {
                SpecRowsView.ItemsSource = value;
                // Keeps the sort control's row counter in step with the bound list; a null list
                // shows 0.
                lSort.Positions = value == null ? 0 : value.Count;
            }
        }

        #endregion

        #region Construction

        /// <summary>
        ///     Конструктор.
        /// </summary>
        public IWTOProcPageSpec()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Установка модели данных.
        /// </summary>
        /// <param name="model">Модель данных.</param>
        public void SetModel(IWTOProcModel model)
        {
            _model                           = model;
            SpecRowsView.SeparatorColor      = BaseControl.BackGroundColor;
            BodyStack.BackgroundColor        = BaseControl.BtDisableColor;
            SpecRowsView.HasUnevenRows       = false;
            // The row height is four text heights, rounded to an int. For example, a text height
            // of 12.4 gives 49.6, which becomes 50.
            SpecRowsView.RowHeight           = Convert.ToInt32(model.BaseControl.TextHeight * 4);
        }

        /// <summary>
        ///     Перезагрузка спецификации.
        /// </summary>
        public void ReloadSpec()
        {
            // Without the parent's flag this call does nothing, so repeated calls do not hit the
            // model again.
            if (ParentDlg.IsNeedReloadSpec)
            {
                // The selection is dropped before the rows are replaced, so no row from the old
                // list keeps its IsSelected flag as the current item.
                CurrentItem = null;

                List<IWTOSpecRow> spec = _model.GetSpec();
                SpecRows = new ObservableCollection<IWTOSpecRow>(spec);

                // Reapplies the sort chosen in the sort control, because the model returns rows in
                // its own order.
                SortSpec(lSort.SortString);

                // Resetting the flag makes later calls no-ops until the parent asks for a reload
                // again.
                ParentDlg.IsNeedReloadSpec = false;
            }
        }

        /// <summary>
        ///     Обработчик для события: выбрали строку спецификации.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCellClicked(object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    StackLayout stack = (StackLayout)sender;
                    if (stack != null)
                    {
                        // The code expects the tapped StackLayout's grandparent to be the
                        // ViewCell. If the cast fails, the catch below ignores the exception and
                        // the tap does nothing.
                        ViewCell cell = (ViewCell)stack.Parent.Parent;
                        if (cell.View != null)
                        {
                            IWTOSpecRow itemSelected = cell.BindingContext as IWTOSpecRow;
                            CurrentItem = itemSelected;
                            if (SpecRowsView.SelectedItem != itemSelected)
                            {
                                SpecRowsView.SelectedItem = itemSelected;
                            }

                            OnSelectListView();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        ///     Пользователь выбрал элемент.
        /// </summary>
        private bool OnSelectListView()
        {
            // A row opens nothing while the barcode dialog is open, when no row is selected, or
            // once the process data is marked ended.
            if (_selBCDlg == null && CurrentItem != null && !_model.ProcData.IsEnded)
            {
                ServiceFunc.PlayButtonClick();

                // The number of stored barcodes for the article picks the path. More than one
                // opens a chooser, exactly one goes straight to quantity or scanning, and none
                // falls back to the article itself.
                List<Callemex_Barcode> bcs = _model.IWTOModel.MainModel.GetArticleBarcodesBD(CurrentItem.Article, string.Empty, false);
                if (bcs != null && bcs.Count > 1)
                {
                    _selBCDlg = new IWTOSelectBarcodeDlg(_model, CurrentItem, bcs, (sndr, ev) =>
                    {
                        Navigation.PopModalAsync();
                        _selBCDlg = null;

                        // In mark-moving mode, a marked row that is not OSU sends the chosen
                        // barcode to the scan page instead of reloading. Any other non-null result
                        // reloads the list, and a null result changes nothing.
                        if (ev != null && MainActivity.Instance.IsMarkMoving && CurrentItem.IsMarked && !CurrentItem.IsOSU)
                        {
                            ParentDlg.CurrentPage = ParentDlg.ScanPage;
                            ParentDlg.OnScan(this, ev.Barcode);
                        }
                        else if (ev != null)
                        {
                            ReloadSpec();
                        }
                    });

                    Navigation.PushModalAsync(_selBCDlg);
                }
                else if (bcs != null && bcs.Count == 1 && _selQtyDlg == null)
                {
                    // With a single barcode, a marked row in mark-moving mode is scanned directly.
                    // Unlike the dialog callbacks, this check does not test IsOSU.
                    if (MainActivity.Instance.IsMarkMoving && CurrentItem.IsMarked)
                    {
                        ParentDlg.CurrentPage = ParentDlg.ScanPage;
                        ParentDlg.OnScan(this, bcs[0].Barcode);
                    }
                    else
                    {
                        _selQtyDlg = new IWTOSelectQuantityDlg(_model, CurrentItem, bcs[0], (sndr, ev) =>
                        {
                            Navigation.PopModalAsync();
                            _selQtyDlg = null;
                            
                            if (ev != null && MainActivity.Instance.IsMarkMoving && CurrentItem.IsMarked && !CurrentItem.IsOSU)
                            {
                                ParentDlg.CurrentPage = ParentDlg.ScanPage;
                                ParentDlg.OnScan(this, ev.Barcode);
                            }
                            else if (ev != null)
                            {
                                ReloadSpec();
                            }
                        });

                        Navigation.PushModalAsync(_selQtyDlg);
                    }
                }
                else if ((bcs == null || bcs.Count == 0) && _selQtyDlg == null)
                {
                    if (MainActivity.Instance.IsMarkMoving && CurrentItem.IsMarked)
                    {
                        ParentDlg.CurrentPage = ParentDlg.ScanPage;
                        ParentDlg.OnScan(this, CurrentItem.Article);
                    }
                    else
                    {
                        // With no barcodes, the article text stands in as a barcode of type 0 with
                        // quantity 1, so the quantity dialog still has something to work on.
                        var bc = new Callemex_Barcode {Type = 0, Barcode = CurrentItem.Article, Quantity = 1};
                        _selQtyDlg = new IWTOSelectQuantityDlg(_model, CurrentItem, bc, (sndr, ev) =>
                        {
                            Navigation.PopModalAsync();
                            _selQtyDlg = null;

                            if (ev != null)
                            {
                                ReloadSpec();
                            }
                        });

                        Navigation.PushModalAsync(_selQtyDlg);
                    }
                }
            }

            // Every path returns false.
            return false;
        }

        /// <summary>
        ///     Обработчик для события - нажатие на кнопку поиска.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnFind(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty.
            if (string.IsNullOrEmpty(ctrlFind.Text.Trim()))
            {
                MessageBox.Show("Введите строку поиска", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Each press moves to the next match after the current row, so repeated presses step
            // through all matches.
            CurrentItem = FindInSpec();
            if (CurrentItem != null)
            {
                SpecRowsView.ScrollTo(CurrentItem, ScrollToPosition.MakeVisible, false);
            }
            else
            {
                MessageBox.Show("Элемент спецификации с установленными параметрами поиска не найден!", "Внимание!",
                                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private IWTOSpecRow FindInSpec()
        {
            // The search starts just after the current row. If the current row is not in SpecRows,
            // IndexOf gives -1, so the first loop scans the whole list and the wrap-around loop
            // scans nothing. For example, with 5 rows and the current row at index 2, rows 3 and 4
            // are checked first, then rows 0, 1 and 2.
            var posStartFind = 0;
            if (_currentItem != null)
            {
                posStartFind = SpecRows.IndexOf(_currentItem);
            }

            string findValue = ctrlFind.Text.Trim();

            // The input may be a barcode, so each row is also matched against the article that the
            // database maps it to, when there is one.
            string artBC = _model.IWTOModel.MainModel.GetArticleByBarcodeBD(findValue);

            for (int i = posStartFind + 1; i < SpecRows.Count; i++)
            {
                IWTOSpecRow item = SpecRows[i];
                if (item.FindRow(findValue))
                {
                    return item;
                }

                if (!string.IsNullOrEmpty(artBC) && item.FindRow(artBC))
                {
                    return item;
                }
            }

            // Wrap-around pass from the top up to and including the start row, so the current row
            // is checked last and matches again only if it is the only one. The pass also stops at
            // the end of the list, so an empty list is not read.
            for (int i = 0; i <= posStartFind && i < SpecRows.Count; i++)
            {
                IWTOSpecRow item = SpecRows[i];
                if (item.FindRow(findValue))
                {
                    return item;
                }

                if (!string.IsNullOrEmpty(artBC) && item.FindRow(artBC))
                {
                    return item;
                }
            }

            // As a last resort, the input is resolved through the barcode key lookup. That
            // overload sets CurrentItem and scrolls by itself, and it shows no message here.
            if (FindInSpec(findValue, false))
            {
                return CurrentItem;
            }

            return null;
        }

        public bool FindInSpec(string findValue, bool isShowMess)
        {
            // The input is reduced to a barcode key, and the key's stored barcode data supplies
            // the article to match against. If no data is found, no row is searched at all.
            string keyBC    = _model.MainModel.GetBCArticleKey(findValue);
            string keyValue = keyBC;

            CallemexBarCodeData data = _model.IWTOModel.MainModel.GetBCDataDB(keyBC);

            if (data != null)
            {
                // The search runs from the top of the list, and the first row matching the article
                // wins.
                keyValue = data.Article;

                for (int i = 0; i < SpecRows.Count; i++)
                {
                    IWTOSpecRow item = SpecRows[i];
                    if (item.FindRow(keyValue))
                    {
                        CurrentItem = item;
                        SpecRowsView.ScrollTo(item, ScrollToPosition.MakeVisible, false);
                        return true;
                    }
                }
            }

            // The message shows the derived key, not the raw input.
            if (isShowMess)
            {
                MessageBox.Show(string.Format("Элемент спецификации с штрихкодом {0} не найден!", keyBC), "Внимание!",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            return false;
        }


        public bool FindInSpec(string findValue)
        {
            // Same as the two-argument form, but it always reports a failed lookup to the user.
            if (FindInSpec(findValue, true)) return true;

            return false;
        }

        /// <summary>
        ///     Обработчик для срабатывания сортировки.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="value"></param>
        private void OnSort(object sender, string value)
        {
            SortSpec(value);
        }

        /// <summary>
        ///     Сортировка спецификации.
        /// </summary>
        /// <param name="valueSort"></param>
        private void SortSpec(string valueSort)
        {
            if (SpecRows != null)
            {
                // Each of the three known labels builds a new collection ordered by one field and
                // assigns it through the SpecRows setter, which rebinds the list and updates the
                // counter. Any other value leaves the order unchanged. The row objects stay the
                // same, so CurrentItem still refers to a row in the new list.
                if (valueSort == "№ п/п")
                {
                    SpecRows = new ObservableCollection<IWTOSpecRow>(from x in SpecRows orderby x.NumRow select x);
                }
                else if (valueSort == "артикул")
                {
                    SpecRows = new ObservableCollection<IWTOSpecRow>(from x in SpecRows orderby x.Article select x);
                }
                else if (valueSort == "название")
                {
                    SpecRows = new ObservableCollection<IWTOSpecRow>(from x in SpecRows orderby x.Title select x);
                }
            }
        }

        #endregion
    }
}
