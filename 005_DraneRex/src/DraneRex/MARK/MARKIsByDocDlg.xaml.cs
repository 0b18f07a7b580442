/*
 * Shows a dialog for picking the source document type and entering a free-text comment, then
 * reports the result once through a caller-supplied handler. The constructor loads the last saved
 * document type into a MARKIsByDocModel, which becomes the binding context. The OK button, the
 * Enter hardware key and the back button each save the choice and then call the handler.
 */
using Android.Views;
using DraneRex.Controls;
using DraneRex.Core;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.MARK
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MARKIsByDocDlg
    {
        private EventHandler<Tuple<int[], string>> _onOkHandler;

        MARKIsByDocModel _modelDoc;

        public MARKIsByDocDlg(MainModel model, EventHandler<Tuple<int[], string>> onOkHandler)
        {
            _onOkHandler = onOkHandler;

            InitializeComponent();

            _modelDoc = new MARKIsByDocModel(model);
            _modelDoc.SelectedIndex = UserSettings.MARK.GetDocType();
            BindingContext = _modelDoc;

            // The NotCheckCRPT control is shown only when the user has no MarkURL.
            NotCheckCRPT.IsVisible = string.IsNullOrEmpty(model.UserData.MarkURL);
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnOk(false);
        }

        private void OnOk(bool isReturn)
        {
            UserSettings.MARK.SetDocType(_modelDoc.SelectedIndex);

            if (_onOkHandler != null)
            {
                // The first element is 1 when the dialog was closed with the back button and 0
                // otherwise. The second element is the selected document type.
                int[] choice = { isReturn ? 1 : 0, _modelDoc.SelectedIndex };
                string comment = Comment.Text.Trim();

                _onOkHandler(null, new Tuple<int[], string>(choice, comment));
                // Clearing the handler means a later confirmation, such as Enter followed by back,
                // saves the setting again but does not call the handler a second time.
                _onOkHandler = null;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            OnOk(true);
            // Returning true marks the back press as handled.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MainActivity.Instance.IsHardwareKeys)
                btOK.Focus();

            // The handler is removed in OnDisappearing, so the page stops reacting to keys while
            // it is hidden.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(Object sender, Keycode keyCode)
        {
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnOk(false);
            }
        }
    }
}
