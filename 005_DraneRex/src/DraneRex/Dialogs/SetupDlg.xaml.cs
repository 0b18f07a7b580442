using System;
using DraneRex.Core;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    /// <summary>
    /// Settings of the terminal: each button opens one settings page, whose result is saved here.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SetupDlg : ContentPage
    {
        private readonly MainModel _model;
        private EventHandler<bool> _onExit;
        private Page _dlg;

        public SetupDlg(MainModel model, EventHandler<bool> onExit)
        {
            _model = model;
            _onExit = onExit;
            InitializeComponent();
        }

        private void OnFiles(object sender, EventArgs e) =>
            Open(new FileSettingsDlg((s, isByFile) => { UserSettings.SetIsFileWork(isByFile); Close(); }));

        private void OnPrefix(object sender, EventArgs e) =>
            Open(new SelectPrefixDlg((s, prefix) => { UserSettings.SetPrefix(SafeString.AvoidNull(prefix).Trim()); Close(); }));

        /// <summary>
        /// The UTM, printer and log pages save nothing here; their result only closes them.
        /// </summary>
        private void OnUTM(object sender, EventArgs e) => Open(new SelectUTMDlg(string.Empty, (s, r) => Close()));

        private void OnPrinter(object sender, EventArgs e) =>
            Open(new PROCNetPrinterDlg(new PROCPrinterModel(_model, "PriceControlBO"), (s, ok) => Close()));

        private void OnLog(object sender, EventArgs e) => Open(new ShowLogDlg(this, (s, ok) => Close()));

        private void Open(Page dlg)
        {
            // Only one settings page is open at a time; further taps are ignored until it closes.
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

        private void OnBack(object sender, EventArgs e) => Exit();

        protected override bool OnBackButtonPressed()
        {
            Exit();
            return true;
        }

        private void Exit()
        {
            var handler = _onExit;
            _onExit = null;
            // Exit always reports true, and only once.
            handler?.Invoke(this, true);
        }
    }
}
