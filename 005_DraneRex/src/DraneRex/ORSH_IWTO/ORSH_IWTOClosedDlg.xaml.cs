/*
 * Shows a list of ended processes. The user can make one row current, to view it or return it to
 * work, or tick several rows to send to a server. The parent dialog supplies the starting list and
 * the models, and leaving the page calls the parent's CloseORSH_IWTOClosedDlg with a flag, a GUID
 * and a process type. Sending first swaps in a confirm bar. It then handles the selected rows one
 * at a time: each server call's callback starts the next row, and the list reloads from the
 * parent's model after the last row. The current row is tracked both in _currentItem and in each
 * item's own IsCurrent flag, which ChangeCurrent flips.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using DraneRex.Controls;
using DraneRex.Dialogs;
using DraneRex.Objects;

namespace DraneRex.ORSH_IWTO
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ORSH_IWTOClosedDlg : ContentPage
	{
		/// <summary>
		/// Supplies MainModel and ORSH_IWTOModel, and receives every close request from this page.
		/// </summary>
		private ORSH_IWTONewDlg _parent;

        private Sm_PROCInfo _currentItem;
        /// <summary>
        /// Clears the flag of the previous current item, then flips the new item's flag on.
        /// Assigning null only clears.
        /// </summary>
        public Sm_PROCInfo CurrentItem
        {
            get { return _currentItem; }
            set
            {
                ResetCurrent();

                if (value != null) value.ChangeCurrent();
                _currentItem = value;
            }
        }

        /// <summary>
        /// Reads and writes the list view's ItemsSource directly. The getter returns null if
        /// ItemsSource holds something other than an ObservableCollection.
        /// </summary>
        public ObservableCollection<Sm_PROCInfo> ProcRows
        {
            get
            {
                return ClosedProcView.ItemsSource as ObservableCollection<Sm_PROCInfo>;
            }

            set
            {
                ClosedProcView.ItemsSource = value;
            }
        }

        /// <summary>
        /// Returns a deferred query, so each Count() or ElementAt call filters on IsSelect again.
        /// Returns null while there are no rows.
        /// </summary>
        public IEnumerable<Sm_PROCInfo> SelectedRows
        {
            get
            {
                if (ProcRows != null)
                    return ProcRows.Where(x => x.IsSelect);

                return null;
            }
        }

        public ORSH_IWTOClosedDlg(ORSH_IWTONewDlg parent, List<Sm_PROCInfo> ended)
		{
			_parent = parent;
			InitializeComponent();

            // Assigned directly rather than through the setter, so ResetCurrent does not run
            // before the page is set up.
            _currentItem = null;

            BodyStack.BackgroundColor = BaseControl.BtDisableColor;

            ProcRows = new ObservableCollection<Sm_PROCInfo>(ended);

            ClosedProcView.HasUnevenRows = false;
            // Every row gets a fixed height of three text heights because uneven rows are turned
            // off.
            ClosedProcView.RowHeight = Convert.ToInt32(MainActivity.BaseControl.TextHeight * 3);
        }

        private void Reload()
        {
            // Goes through the setter so the old current item's flag is cleared before the
            // collection is replaced.
            CurrentItem = null;

            var cds = _parent.ORSH_IWTOModel.GetEndedDB();
            ProcRows = new ObservableCollection<Sm_PROCInfo>(cds);

            _parent.ORSH_IWTOModel.GetJobsDB();

            // Hides the confirm bar and the checkboxes on the freshly loaded rows.
            ShowBottomSend(false);
        }

        private void ResetCurrent()
        {
            // Clears only while the flag is still set. If IsCurrent is already false, _currentItem
            // is left unchanged.
            if (_currentItem != null && _currentItem.IsCurrent)
            {
                _currentItem.ChangeCurrent();
                _currentItem = null;
            }
        }

        void OnSend(object sender, EventArgs e)
        {
            if (_parent.MainModel.Lic.IsDemo)
            {
                MessageBox.Show("Действие невозможно! Демонстрационный режим!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (ProcRows == null || ProcRows.Count == 0)
            {
                MessageBox.Show("Отсутствуют процессы для передачи на сервер!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ShowBottomSend(true);
        }

        void OnSelect(object sender, EventArgs e)
        {
            OnSelect();
        }
        void OnSelect()
        {
            if (ProcRows == null || (ProcRows.Count == 0))
            {
                MessageBox.Show("Отсутствуют процессы для просмотра!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (_currentItem == null)
            {
                MessageBox.Show("Выберите процесс для просмотра!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Passes false, whereas OnReturn passes true for the same GUID and type.
            _parent.CloseORSH_IWTOClosedDlg(false, _currentItem.GUID, _currentItem.ProcType);
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true marks the back press as handled, so the page closes only through the
            // parent.
            _parent.CloseORSH_IWTOClosedDlg(false, string.Empty, string.Empty);
            return true;
        }

        private void OnCellClicked(object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    var sl = (StackLayout)sender;
                    if (sl != null)
                    {
                        // Assumes the tapped StackLayout sits two levels below its ViewCell in the
                        // template. Any other layout throws, and the empty catch below swallows
                        // the exception.
                        var vc = (ViewCell)sl.Parent.Parent;
                        if (vc.View != null)
                        {
                            Sm_PROCInfo cur = vc.BindingContext as Sm_PROCInfo;
                            // Tapping the current row again deselects it: fnd is true, so
                            // ResetCurrent clears the row and nothing is selected in its place.
                            bool fnd = cur == _currentItem;

                            ResetCurrent();
                            if (!fnd)
                            {
                                cur.ChangeCurrent();
                                _currentItem = cur;
                            }
                        }
                    }
                }
            }
            catch(Exception)
            {
            }
        }

        void OnCancelSend(object sender, EventArgs e)
        {
            ShowBottomSend(false);
        }

        void OnConfirmSend(object sender, EventArgs e)
        {
            if (SelectedRows == null || SelectedRows.Count() == 0)
            {
                MessageBox.Show("Выберите процессы для передачи!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A process counts as already sent when its SendTime is anything other than
            // DateTime.MinValue.
            var wsd = SelectedRows.Where(x => x.SendTime != DateTime.MinValue);
            if (wsd != null && wsd.Count() > 0)
            {
                // Sending continues only after OK. Already-sent rows are skipped one by one in the
                // recursive walk.
                MessageBox.Show("В процессах, выбранных для передачи присутствуют переданные процессы. Переданные процессы повторно передаваться не будут! ", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                 (sndr1, ev1) => { if (ev1 == DialogResult.OK) SendProcData(); });
                return;
            }

            SendProcData();
        }

        void SendProcData()
        {
            // The Yes/No answer becomes withDel for every row, and the walk starts at index 0.
            MessageBox.Show("Удалять переданные процессы? ", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                            (sndr1, ev1) => SendProcData(0, ev1 == DialogResult.Yes));
        }

        void SendProcData(int idxSel, bool withDel)
        {
            // Walks the selected rows by index, moving to the next row only inside each server
            // callback. For example, with three selected rows where the second was already sent:
            // index 0 is sent, its callback moves to 1, which is skipped, then 2 is sent, and its
            // callback reaches 3, which equals the count, so Reload runs. A row whose ProcType is
            // neither ORSH nor IWTO starts no call, so the walk ends there without reaching
            // Reload.
            if (SelectedRows != null && SelectedRows.Count() > 0 && idxSel < SelectedRows.Count())
            {
                Sm_PROCInfo lcItem = SelectedRows.ElementAt(idxSel);
                if (lcItem.SendTime != DateTime.MinValue)
                {
                    SendProcData(idxSel + 1, withDel);
                    return;
                }

                if (lcItem.ProcType == "ORSH")
                {
                    _parent.ORSH_IWTOModel.ModelORSH.SendProcessDataSRV(lcItem.GUID, withDel, ((sndr, e) => 
                    {
                        SendProcData(idxSel + 1, withDel);
                    }));
                }
                else if (lcItem.ProcType == "IWTO")
                {
                    _parent.ORSH_IWTOModel.ModelIWTO.SendProcessDataSRV(lcItem.GUID, withDel, ((sndr, e) =>
                    {
                        SendProcData(idxSel + 1, withDel);
                    }));
                }
            }
            else
            {
                Reload();
            }
        }

        void ShowBottomSend(bool isShowSend)
        {
            // Swaps the confirm bar with the normal bottom bar, and every row's checkbox
            // visibility follows the same flag.
            BottomStackConfirmSend.IsVisible = isShowSend;
            BottomStack.IsVisible = !isShowSend;

            foreach (var item in ProcRows)
                item.IsShowCheck = isShowSend;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Puts focus on the select button so the hardware Enter key has a target.
            if (MainActivity.Instance.IsHardwareKeys)
                btSelect.Focus();

            // Subscribing here and unsubscribing in OnDisappearing means only the visible page
            // reacts to key presses.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // With hardware keys, Enter acts the same as the select button.
            if (keyCode == Keycode.Enter)
            {
                if (MainActivity.Instance.IsHardwareKeys)
                {
                    OnSelect();
                    return;
                }
            }
        }

        private void OnReturn(object sender, EventArgs e)
        {
            if (ProcRows == null || ProcRows.Count == 0)
            {
                MessageBox.Show("Отсутствуют процессы для возврата в работу!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (_currentItem == null)
            {
                MessageBox.Show("Выберите процесс для возврата в работу!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // A process that has already been sent cannot be returned to work.
            if (_currentItem.SendTime != DateTime.MinValue)
            {
                MessageBox.Show("Процесс отослан, возврат в работу невозможен!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The true flag sets this apart from OnSelect, which passes false.
            _parent.CloseORSH_IWTOClosedDlg(true, _currentItem.GUID, _currentItem.ProcType);
        }
    }
}
