using System;
using DraneRex.Core;
using DraneRex.Objects;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    /// <summary>
    /// Log-in to the chosen server with a saved or a new user; the handler hears of a successful log-in.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : ContentPage
    {
        private readonly MainModel _model;
        private readonly EventHandler<bool> _onLogin;
        private Page _dlg;

        public LoginPage(MainModel model, EventHandler<bool> onLogin)
        {
            _model = model;
            _onLogin = onLogin;
            InitializeComponent();
            // The saved login is put in the field; the password is always entered again.
            cbUser.Text = SafeString.AvoidNull(model.UserData.Login);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            RegisterUserData data = _model.UserData;
            // This is refreshed on each appearance, so the server picked in SelectServerDlg shows
            // once it closes.
            lbServer.Text = _model.IsServerChosen ? $"{data.Host}:{data.Port} / {data.Database} / {data.LocName}" : "Сервер приложений не выбран";
            cbUser.SetVariants(UserSettings.GetUsers(), "Выбор пользователя");
            cbUser.IsEnabled = true;
        }

        private void OnOK(object sender, EventArgs e)
        {
            string login = SafeString.AvoidNull(cbUser.Text).Trim();
            // The server is checked before the user, and only one message is shown.
            if (!_model.IsServerChosen)
                MessageBox.Show("Не выбран сервер приложений", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else if (login.Length == 0)
                MessageBox.Show("Не задан пользователь", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            else
                _model.Login(login, SafeString.AvoidNull(Password.Text), (s, ok) => { if (ok) _onLogin(this, true); });
        }

        private void OnServer(object sender, EventArgs e)
        {
            Open(new SelectServerDlg(_model.UserData, (s, data) =>
            {
                // The dialog is closed first. null data means it was cancelled, and the current
                // settings stay.
                Close();
                if (data != null)
                    _model.UserData = data;
            }));
        }

        private void OnSetup(object sender, EventArgs e) => Open(new SetupDlg(_model, (s, ev) => Close()));

        private void Open(Page dlg)
        {
            // Only one child dialog is opened at a time; Close clears the field so another can
            // open.
            if (_dlg == null)
            {
                _dlg = dlg;
                Navigation.PushModalAsync(dlg);
            }
        }

        private void Close()
        {
            _dlg = null;
            Navigation.PopModalAsync();
        }

        /// <summary>
        /// Back is ignored, so this page can be left only by logging in.
        /// </summary>
        protected override bool OnBackButtonPressed() => true;
    }
}
