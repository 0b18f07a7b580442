/*
 * Edits the saved UTM address and port. The constructor loads both from UserSettings. Test and OK
 * first check that neither field is empty; Test then runs an EgaisTransfer check, and OK saves the
 * values and reports OK. The back button reports Cancel through the same callback.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DraneRex.Core;
using DraneRex.Egais;

namespace DraneRex.Dialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SelectUTMDlg : ContentPage
    {
        #region Fields & Properties

        /// <summary>
        /// Identifier passed to EgaisTransfer when testing the connection.
        /// </summary>
        private string _fsrarId;
        private EventHandler<DialogResult> _onResultHandler;

        #endregion

        #region Constructor & Destructor

        public SelectUTMDlg(string fsrarId, EventHandler<DialogResult> onResultHandler)
        {
            _fsrarId = fsrarId;
            _onResultHandler = onResultHandler;
            InitializeComponent();
            string ip, port;
            UserSettings.GetUTM(out ip, out port);
            IPAddress.Text = ip;
            Port.Text = port;
            // The numeric keyboard only affects input; the port is kept as text and never parsed
            // here.
            Port.EntryCtrl.Keyboard = Keyboard.Numeric;
        }

        #endregion

        #region Events Handlers

        private void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        private void OnOK()
        {
            string ip, port;
            if (!IsUTMDataValid(out ip, out port))
            {
                return;
            }
            UserSettings.SetUTM(ip, port);
            // The settings are saved before the callback so the caller sees the new values.
            _onResultHandler(null, DialogResult.OK);
        }

        private void OnCancel()
        {
            _onResultHandler(null, DialogResult.Cancel);
        }

        private void OnTest(object sender, EventArgs e)
        {
            OnTest();
        }

        /// <summary>
        /// Awaits the transfer test but does not read its result here; the values are not saved by
        /// testing.
        /// </summary>
        private async void OnTest()
        {
            string ip, port;
            if (!IsUTMDataValid(out ip, out port))
            {
                return;
            }
            EgaisTransfer transfer = new EgaisTransfer(_fsrarId, ip, port);
            await transfer.Test();
        }

        /// <summary>
        /// Back is treated as Cancel, and returning true marks the press as handled.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            OnCancel();
            return true;
        }
            
        #endregion

        #region Methods
        
        /// <summary>
        /// Returns the trimmed texts and checks only that they are not empty, showing a message for
        /// the first empty field.
        /// </summary>
        private bool IsUTMDataValid(out string address, out string port)
        {
            address = IPAddress.Text.Trim();
            port = Port.Text.Trim();
            if (string.IsNullOrEmpty(address))
            {
                MessageBox.Show("Задайте IP адрес УТМ ЕГАИС", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            if (string.IsNullOrEmpty(port))
            {
                MessageBox.Show("Задайте порт УТМ ЕГАИС.", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }

        #endregion

    }
}
