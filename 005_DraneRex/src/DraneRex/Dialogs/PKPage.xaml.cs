/*
 * Shows the records returned by _model.GetProcPK for one process ID and type, and lets the user
 * view or delete one of them through a PKDlg modal dialog. SetData must be called before
 * ReloadData, OnDelete or OnView, because all three read _model and the stored IDs. Tapping a row
 * highlights its cell and selects the matching item. OnSelectItem stores that item in
 * _selectedItem, and the View and Delete buttons act on it. Deletion itself is left to the caller:
 * after the dialog returns OK, the page passes the item's ID to the handler given in SetData.
 */
using DraneRex.Controls;
using DraneRex.Objects;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PKPage : ContentPage
	{
        private MainModel _model;
        private string _procID;
        private string _procType;
        /// <summary>
        /// Changed only by OnSelectItem, and never cleared when the selection becomes null. View
        /// and Delete therefore act on the last non-null selection.
        /// </summary>
        private Callemex_DocPK _selectedItem;
        /// <summary>
        /// The cell that is highlighted now, kept so the next tap can restore its colour.
        /// </summary>
        private ViewCell _oldCell = null;
        private EventHandler<string> _onDeleteHandler;

        public BaseControl BaseControl => MainActivity.BaseControl;
        /// <summary>
        /// Write-only. Each assignment replaces the list's ItemsSource as a whole instead of
        /// changing the existing collection.
        /// </summary>
        public ObservableCollection<Callemex_DocPK> PKRows
        {
            set
            {
                PKList.ItemsSource = value;
            }
        }        
        
        public PKPage ()
		{
			InitializeComponent ();

			PKLayout.BackgroundColor = BaseControl.BtDisableColor;
            PKList.SeparatorColor = BaseControl.BackGroundColor;
            PKList.HasUnevenRows = false;
            // A fixed row height of 3.8 text heights. For example, a TextHeight of 20 gives rows
            // 76 high.
            PKList.RowHeight = Convert.ToInt32(BaseControl.TextHeight * 3.8);
        }

        public void SetData(MainModel model, string procID, string procType, EventHandler<string> onDeleteHandler)
        {
            _model = model;
            _procID = procID;
            _procType = procType;
            _onDeleteHandler = onDeleteHandler;
        }

		public void ReloadData()
        {
            // Reloads from the model each time, so calling ReloadData again picks up records
            // removed through the delete handler.
            List<Callemex_DocPK> list = _model.GetProcPK(_procID, _procType);
            PKRows = new ObservableCollection<Callemex_DocPK>(list);
		}

        private void OnCellClicked(object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    // The sender must be a StackLayout nested two levels below its ViewCell. Any
                    // other layout makes a cast or the Parent chain throw, and the empty catch
                    // ignores the tap.
                    StackLayout layout = (StackLayout)sender;

                    // The previous highlight is reset to EditColor before the new cell is
                    // coloured, so at most one row is highlighted.
                    if (_oldCell != null)
                    {
                        _oldCell.View.BackgroundColor = BaseControl.EditColor;
                        _oldCell = null;
                    }

                    if (layout != null)
                    {
                        ViewCell cell = (ViewCell)layout.Parent.Parent;

                        if (cell.View != null)
                        {
                            Callemex_DocPK item = cell.BindingContext as Callemex_DocPK;

                            if (item != null)
                            {
                                // The items are compared by reference. SelectedItem is assigned
                                // only when it changes.
                                if (PKList.SelectedItem != item)
                                {
                                    PKList.SelectedItem = item;
                                }
                            }

                            cell.View.BackgroundColor = BaseControl.BackGroundColor;
                            _oldCell = cell;
                        }
                    }
                }

            }
            catch (Exception)
            {
            }
        }

        private void OnSelectItem(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem != null)
            {
                _selectedItem = e.SelectedItem as Callemex_DocPK;
            }
        }

        /// <summary>
        /// The selected item's spec and mark data are loaded by its ID before the dialog opens. The
        /// lambda closes the modal first and calls the handler only on OK.
        /// </summary>
        private void OnDelete(object sender, EventArgs e)
        {
            if (_selectedItem == null)
            {
                MessageBox.Show("Выберите упаковочный лист для удаления.", "Внимание!", 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            PKDlg dlg = null;
            dlg = new PKDlg(ModePKDlg.Delete, _selectedItem, _model.GetSpecPKDB(_selectedItem.ID),
                _model.GetMarkPKDB(_selectedItem.ID), (sndr1, dlgRes) =>
                {
                    Navigation.PopModalAsync();
                    dlg = null;

                    if (dlgRes == DialogResult.OK)
                    {
                        _onDeleteHandler(this, _selectedItem.ID);
                    }
                });


            Navigation.PushModalAsync(dlg);
        }        

        /// <summary>
        /// Works like OnDelete but opens the dialog in Show mode and ignores its result.
        /// </summary>
        private void OnView(object sender, EventArgs e)
        {
            if (_selectedItem == null)
            {
                MessageBox.Show("Выберите упаковочный лист для просмотра.", "Внимание!", 
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            PKDlg dlg = null;
            dlg = new PKDlg(ModePKDlg.Show, _selectedItem, _model.GetSpecPKDB(_selectedItem.ID),
                _model.GetMarkPKDB(_selectedItem.ID), (sndr1, dlgRes) =>
                {
                    Navigation.PopModalAsync();
                    dlg = null;
                });


            Navigation.PushModalAsync(dlg);
        }         

        /// <summary>
        /// Hides the delete button so this page can only be used for viewing.
        /// </summary>
        public void DisableDelete()
        {
            btDelete.IsVisible = false;
        }
    }
}
