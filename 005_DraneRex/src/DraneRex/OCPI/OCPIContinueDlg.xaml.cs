/*
 * Shows a summary of one process from OCPIModel.ProcData and lets the user continue it or delete
 * it. OCPIContinueModel reads every value live from ProcData and is the page's binding context, so
 * the screen updates only when Refresh raises change notifications. OK opens OCPIProcDlg modally,
 * at most one at a time, and CloseProcDlg pops it and refreshes the summary. Delete sets IsBusy,
 * which blocks OK, Enter and back until the model's callback either closes the page or clears the
 * flag.
 */
using System;
using System.ComponentModel;
using Android.Views;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Dialogs;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.OCPI
{
    /// <summary>
    /// Binding wrapper that stores no values: every property reads the wrapped OCPIModel's ProcData
    /// at the moment it is read.
    /// </summary>
    public class OCPIContinueModel : INotifyPropertyChanged
    {
        private OCPIModel _model;

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string prop = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }

        private MainModel MainModel
        {
            get { return _model.MainModel; }
        }


        public string NameStore
        {
            get { return _model.ProcData.LocName; }
        }

        public string BDAndUser
        {
            get { return _model.ProcData.BDAndUser; }
        }

        public string ProcTime
        {
            get { return _model.ProcData.ProcTime; }
        }

        public string SendTimeStr
        {
            get { return (ServiceFunc.DateTimeToStrShort(_model.ProcData.SendTime)); }
        }

        public string DeliveryTimeStr
        {
            get
            {
                // A null or empty date is shown as placeholder text instead of a blank field.
                var tmp = _model.ProcData.SupplyDateTimeStrShort;
                if (string.IsNullOrEmpty(tmp))
                    return "Не задано";

                return tmp;
            }
        }

        public bool IsEnded
        {
            get { return _model.ProcData.IsEnded; }
        }

        public bool IsSended
        {
            get { return _model.ProcData.IsSended; }
        }

        public string HeaderText
        {
            // Two lines: a fixed caption, then the document ID after CRLF.
            get { return "Приступить к комплектации заказа\r\n" + _model.ProcData.DocID; }
        }
        public String ClientName
        {
            get { return _model.ProcData.ClientName; }
        }

        public OCPIModel OCPIModel
        {
            get { return _model; }
        }
        public Color EndDateColor
        {
            get
            {
                // Canceled processes are shown in maroon; all others use the normal text color.
                if (_model.ProcData.IsCanceled)
                    return Color.Maroon;
                return BaseControl.TextColor;
            }

        }

        public OCPIContinueModel(OCPIModel model)
        {
            _model = model;
        }


        /// <summary>
        /// Notifies bindings only of these names; other properties are not re-raised, so their
        /// bound views keep the values they first showed.
        /// </summary>
        public void Refresh()
        {
            OnPropertyChanged("EndTimeStr");
            OnPropertyChanged("SendTimeStr");
            OnPropertyChanged("IsEnded");
            OnPropertyChanged("IsSended");
        }

    }
}

namespace DraneRex.OCPI
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class OCPIContinueDlg : ContentPage
    {
        private OCPIContinueModel _model;
        /// <summary>
        /// Null means no process dialog is open; OnOK checks it so a second tap cannot push a
        /// second dialog.
        /// </summary>
        private OCPIProcDlg _procDlg;


        public OCPIContinueDlg(OCPIModel model)
        {
            InitializeComponent();

            _procDlg = null;
            _model = new OCPIContinueModel(model);
            // Bindings in the XAML resolve against the wrapper, not against OCPIModel directly.
            BindingContext = _model;

            BodyStack.BackgroundColor = BaseControl.BtDisableColor;
            BodyStackEx.BackgroundColor = BaseControl.BtDisableColor;

        }

        private void OnOK(object sender, EventArgs e)
        {
            if (IsBusy)
                return;

            OnOK();
        }

        private void OnOK()
        {
            if (_procDlg == null)
            {
                _procDlg = new OCPIProcDlg(this, _model.OCPIModel);
                // The push is not awaited; _procDlg is set first so repeated taps are ignored.
                Navigation.PushModalAsync(_procDlg);
            }
        }

        public void CloseProcDlg()
        {
            if (_procDlg != null)
            {
                // The field is cleared after the pop so OK can open a fresh dialog, then bound
                // values are refreshed.
                Navigation.PopModalAsync();
                _procDlg = null;

                Refresh();

            }

        }

        public void Refresh()
        {
            _model.Refresh();
        }



        protected override bool OnBackButtonPressed()
        {
            // While a delete is running, returning true consumes the back press so the screen
            // stays open until the delete callback finishes.
            if (IsBusy)
                return true;

            // When idle, closing goes through the model with false, the value the delete path does
            // not use.
            _model.OCPIModel.CloseContinueJobDlg(false);
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MainActivity.Instance.IsHardwareKeys)
                btYes.Focus();

            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // Keys are ignored while a delete is running.
            if (IsBusy)
                return;

            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnOK();
            }
        }


        private void OnDelete(object sender, EventArgs e)
        {
            if (IsBusy)
                return;

            // Set before the call so repeated taps and the back key are ignored; it stays set on
            // success because the page is closing, and is cleared only if the delete reports
            // false.
            IsBusy = true;
            _model.OCPIModel.DeleteNotSended((sndr1, ev1) =>
            {
                if (ev1)
                    _model.OCPIModel.CloseContinueJobDlg(true);
                else
                    this.IsBusy = false;
             });


        }


    }
}
