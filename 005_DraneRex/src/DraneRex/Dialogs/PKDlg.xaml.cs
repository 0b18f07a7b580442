/*
 * Shows a packing-list document's status icon and name, its source and destination locations, its
 * date and its spec lines, and reports the user's choice as DialogResult.OK or Cancel through the
 * handler given to the constructor. The constructor fills the fields and uses the mode to decide
 * which button stacks are visible. OnAppearing subscribes to the activity's key events and
 * OnDisappearing removes that subscription, so Enter acts only while the page is shown. In
 * AddNotConfirmation mode both button stacks are hidden and OK is reported about one second after
 * the page appears.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Android.Views;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PKDlg : ContentPage
    {
        /// <summary>
        /// Receives every result; OnBackButtonPressed clears it after sending Cancel, and the
        /// delayed OK checks it for null, so no delayed OK is sent after back was pressed.
        /// </summary>
        private EventHandler<DialogResult> _onSelectHandler;

        /// <summary>
        /// Kept so OnAppearing can start the delayed automatic OK only in AddNotConfirmation mode.
        /// </summary>
        private ModePKDlg _mode;

        /// <summary>
        /// Write-only: each assignment replaces the list view's items source.
        /// </summary>
        private ObservableCollection<Callemex_SpecPK> SpecPK
        { 
            set => SpecPKList.ItemsSource = value; 
        }

        public PKDlg(ModePKDlg mode, Callemex_DocPK docPK, IEnumerable<Callemex_SpecPK> specPK, IEnumerable<Callemex_MarkPK> markPK, EventHandler<DialogResult> onSelectHandler)
        {
            _mode = mode;
            _onSelectHandler = onSelectHandler;

            InitializeComponent();

            Focus();

            // The document's numeric DocState is cast once per call and selects both the icon and
            // the status text.
            StatusImage.Source = ServiceFunc.GetImageSource((DocState)docPK.DocState);
            StatusName.Text = ServiceFunc.GetStatusName((DocState)docPK.DocState);
            FromLoc.Text = docPK.LocationName;
            ToLoc.Text = docPK.LocationFirstDestToName;
            DateDoc.Text = docPK.CreatedAtStr;

            // Show keeps only the Next stack; Add and Delete keep only OK/Cancel;
            // AddNotConfirmation hides both, leaving the delayed OK and the back button as the
            // only ways out.
            switch (mode)
            {
                case ModePKDlg.Show:
                    StackOkNo.IsVisible = false;
                    HeaderText.Text = $"Упаковочный лист {docPK.ID}";
                    break;
                case ModePKDlg.Add:
                    StackNext.IsVisible = false;
                    HeaderText.Text = $"Добавить упаковочный лист {docPK.ID}?";
                    break;
                case ModePKDlg.Delete:
                    StackNext.IsVisible = false;
                    HeaderText.Text = $"Удалить упаковочный лист {docPK.ID}?";
                    break;
                case ModePKDlg.AddNotConfirmation:
                    StackNext.IsVisible = false;
                    StackOkNo.IsVisible = false;
                    HeaderText.Text = $"Добавление упаковочного листа {docPK.ID}?";
                    break;
            }

            SpecPKLayout.BackgroundColor = BaseControl.BtDisableColor;
            SpecPKList.SeparatorColor = BaseControl.BackGroundColor;

            SpecPK = new ObservableCollection<Callemex_SpecPK>(specPK);
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        private void OnOK()
        {
            _onSelectHandler.Invoke(null, DialogResult.OK);
        }

        private void OnCancel(object sender, EventArgs e)
        {
            _onSelectHandler.Invoke(null, DialogResult.Cancel);
        }

        /// <summary>
        /// Returning true stops the platform's default back navigation, so the page is closed only
        /// through whatever the handler does with Cancel.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (_onSelectHandler != null)
            {
                _onSelectHandler.Invoke(null, DialogResult.Cancel);
                _onSelectHandler = null;
            }

            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // With hardware keys, OK receives focus so the user can confirm from the keypad.
            if (MainActivity.Instance.IsHardwareKeys) { btOK.Focus(); }

            // Must stay paired with the removal in OnDisappearing, or the activity would keep
            // calling OnKeyDown on a page that is no longer shown.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;

            if (_mode == ModePKDlg.AddNotConfirmation) { delayedWork(); }
        }

        /// <summary>
        /// Called without await from OnAppearing, so page appearance is not held up while it waits
        /// one second before reporting OK.
        /// </summary>
        private async Task delayedWork()
        {
            await Task.Delay(1000);
            doMyDelayedWork();
        }

        private async void doMyDelayedWork()
        {
            _onSelectHandler?.Invoke(null, DialogResult.OK);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        /// <summary>
        /// Enter counts as OK only when the activity reports hardware keys; every other key is
        /// ignored.
        /// </summary>
        public void OnKeyDown(object sender, Keycode keyCode)
        {
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnOK();
            }
        }
    }
}
