/*
 * Shows the ended processes that the parent OCPINewDlg passed in and lets the user open one,
 * return one to work, or send checked ones to the server. Tapping a row makes it the current row,
 * and ResetCurrent always runs before another row is toggled, so at most one row is marked
 * current. Every exit goes through _parent.CloseOCPIClosedDlg with a return-to-work flag plus the
 * process GUID and type. Sending is a chain: each server call's callback moves on to the next
 * checked row, and after the last row the list is reloaded from the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Views;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.OCPI
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OCPIClosedDlg : ContentPage
    {
        private OCPINewDlg _parent;
        /// <summary>
        /// Setting a value first clears the old row's mark, then toggles the new row's current
        /// flag; setting null only clears.
        /// </summary>
        public Sm_PROCInfo CurrentItem
        {
            get { return _currentItem; }
            set
            {
                ResetCurrent();
                if (value != null)
                    value.ChangeCurrent();

                _currentItem = value;
            }
        }


        /// <summary>
        /// Has no field of its own: it reads the list view's ItemsSource back, and assigning it
        /// replaces the whole displayed list.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<Sm_PROCInfoOCPI> ProcRows
        {
            get
            {
                return ClosedProcView.ItemsSource as System.Collections.ObjectModel.ObservableCollection<Sm_PROCInfoOCPI>;
            }

            set
            {
                ClosedProcView.ItemsSource = value;
            }
        }

        private Sm_PROCInfo _currentItem;

        /// <summary>
        /// Deferred query: each enumeration filters ProcRows again, so counts and ElementAt in
        /// SendProcData see the checkbox states at that moment.
        /// </summary>
        public IEnumerable<Sm_PROCInfo> SelectedRows
        {
            get
            {
                return ProcRows?.Where(x => x.IsSelect);
            }
        }

        public OCPIClosedDlg(OCPINewDlg parent, List<Sm_PROCInfoOCPI> ended)
        {
            _parent = parent;
            InitializeComponent();

            _currentItem = null;

            BodyStack.BackgroundColor = BaseControl.BtDisableColor;

            // The list is copied into a new collection, so later changes to ended do not reach the
            // view.
            ProcRows = new System.Collections.ObjectModel.ObservableCollection<Sm_PROCInfoOCPI>(ended);

            ClosedProcView.HasUnevenRows = false;
            // Rows have a fixed height of three text heights.
            ClosedProcView.RowHeight = Convert.ToInt32(MainActivity.BaseControl.TextHeight * 3);

        }

        /// <summary>
        /// Runs when the send chain ends: it clears the current row, reloads ended processes and
        /// jobs through the parent's model, and leaves send mode.
        /// </summary>
        private void Reload()
        {
            CurrentItem = null;
            List<Sm_PROCInfoOCPI> list = _parent.OCPIModel.GetEndedDB();
            ProcRows = new System.Collections.ObjectModel.ObservableCollection<Sm_PROCInfoOCPI>(list);
            _parent.OCPIModel.GetJobsDB();

            ShowBottomSend(false);
        }


        private void ResetCurrent()
        {
            // The flag is toggled and the field cleared only if the item is still marked current;
            // otherwise _currentItem is kept.
            if (_currentItem != null && _currentItem.IsCurrent)
            {
                _currentItem.ChangeCurrent();
                _currentItem = null;
            }
        }
        /// <summary>
        /// Does not send yet: after the demo-licence and empty-list checks it only switches to send
        /// mode with checkboxes.
        /// </summary>
        private void OnSend(object sender, EventArgs e)
        {
            if (_parent.MainModel.Lic.IsDemo)
            {
                MessageBox.Show("Действие невозможно! Демонстрационный режим!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if(ProcRows == null || ProcRows.Count == 0)
            {
                MessageBox.Show("Отсутствуют процессы для передачи на сервер!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ShowBottomSend(true);
        }

        private void OnSelect(object sender, EventArgs e)
        {
            OnSelect();
        }
        /// <summary>
        /// Shared by the Select button and the hardware Enter key; a current row is required, and
        /// its GUID and type go to the parent with the return flag false.
        /// </summary>
        private void OnSelect()
        {
            if (ProcRows == null || ProcRows.Count == 0)
            {
                MessageBox.Show("Отсутствуют процессы для просмотра!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (_currentItem == null)
            {
                MessageBox.Show("Выберите процесс для просмотра!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            _parent.CloseOCPIClosedDlg(false, _currentItem.GUID, _currentItem.ProcType);
        }

        protected override bool OnBackButtonPressed()
        {
            // Empty strings close without choosing a process; returning true stops default
            // navigation so the parent does the closing.
            _parent.CloseOCPIClosedDlg(false, string.Empty, string.Empty);
            return true;
        }

        private void OnCellClicked(object sender, EventArgs e)
        {
            try
            {
                if (sender != null)
                {
                    // The sender is the StackLayout in the row template, and the owning ViewCell
                    // is two Parent levels up; an exception from these casts is caught and leaves
                    // the selection unchanged.
                    StackLayout sl = (StackLayout)sender;
                    if (sl != null)
                    {
                        ViewCell cell = (ViewCell)sl.Parent.Parent;
                        if (cell.View != null)
                        {
                            Sm_PROCInfo item = cell.BindingContext as Sm_PROCInfo;

                            // Computed before ResetCurrent, which nulls _currentItem; tapping the
                            // current row again therefore only unmarks it.
                            bool isSame = item == _currentItem;
                            ResetCurrent();

                            if (!isSame)
                            {
                                item.ChangeCurrent();

                                _currentItem = item;
                            }

                        }
                    }
                }

            }
            catch (Exception)
            {

            }
        }

        private void OnCancelSend(object sender, EventArgs e)
        {
            ShowBottomSend(false);
        }

        private void OnConfirmSend(object sender, EventArgs e)
        {
            if (SelectedRows == null || SelectedRows.Count() == 0)
            {
                MessageBox.Show("Выберите процессы для передачи!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return;
            }
            // Rows with a SendTime other than MinValue were already sent; if any are checked, the
            // user is told they will be skipped, and sending starts only after OK.
            var selected = SelectedRows.Where(x => { return !(x.SendTime == DateTime.MinValue); });
            if(selected != null && selected.Count() > 0)
            {
                MessageBox.Show("В процессах, выбранных для передачи присутствуют переданные процессы. " +
                     "Переданные процессы повторно передаваться не будут! ", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, (sndr1, ev1) =>
                     {
                         if (ev1 == DialogResult.OK)
                             SendProcData();
                     });

                return;
            }

            SendProcData();


        }

        private void SendProcData()
        {
            // Any answer other than Yes sends without deleting; the chain starts at index 0.
            MessageBox.Show("Удалять переданные процессы? ", "Внимание!", MessageBoxButtons.YesNo, MessageBoxIcon.Question, (sndr1, ev1) =>
                                 {
                                     SendProcData(0, ev1 == DialogResult.Yes);
                                 });
        }

        /// <summary>
        /// Recursive step over SelectedRows by index. Example with three checked OCPI rows, the
        /// second already sent: index 0 calls the server and its callback calls index 1, which is
        /// skipped to index 2, whose callback calls index 3; 3 is not less than 3, so Reload runs.
        /// </summary>
        private void SendProcData(int idxSel, bool withDel)
        {


            if (SelectedRows != null && SelectedRows.Count() > 0 && idxSel < SelectedRows.Count())
            {
                var item = SelectedRows.ElementAt(idxSel);
                if (item.SendTime != DateTime.MinValue)         // продолжаем передачу оставшихся из переданных
                {
                    SendProcData(idxSel + 1, withDel);
                    return;
                }

                if (item.ProcType == "OCPI")
                {
                    _parent.OCPIModel.SendProcessDataSRV(item.GUID, withDel, (sndr, e) =>
                    {
                        SendProcData(idxSel + 1, withDel);
                    });
                }
            }
            else
            {
                Reload();
            }


        }

        /// <summary>
        /// Swaps the two bottom bars and shows or hides the checkbox on every row.
        /// </summary>
        private void ShowBottomSend(bool isShowSend)
        {
            BottomStackConfirmSend.IsVisible = isShowSend;
            BottomStack.IsVisible = isShowSend == false;

            foreach (Sm_PROCInfoOCPI item in ProcRows)
                item.IsShowCheck = isShowSend;
        }

        private void OnReturn(object sender, EventArgs e)
        {
            OnReturn();
        }

        /// <summary>
        /// Only a current row that has not been sent can go back to work; the parent gets the
        /// return flag true.
        /// </summary>
        private void OnReturn()
        {
            if (_currentItem == null)
            {
                MessageBox.Show("Выберите процесс для возврата!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (_currentItem.SendTime != DateTime.MinValue)
            {
                MessageBox.Show("Процесс отослан, возврат в работу невозможен!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            _parent.CloseOCPIClosedDlg(true, _currentItem.GUID, _currentItem.ProcType);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MainActivity.Instance.IsHardwareKeys)
                btSelect.Focus();

            // Subscribed here and removed in OnDisappearing, so Enter reaches only the visible
            // page.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // Enter acts only on devices with hardware keys and does the same as Select.
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnSelect();
            }
        }
    }
}
