/*
 * Full-page dialog that shows the error log's text. The file path is built by
 * LogFile.FormatLogFileName from the temp path and a base name.
 */
using DraneRex.Core;
using DraneRex.Controls;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShowLogDlg : ContentPage
    {
        private SetupDlg _parent = null;
        private EventHandler<bool> _onExit = null;

        public ShowLogDlg(SetupDlg parent, EventHandler<bool> onExit)
        {
            _parent = parent;
            _onExit = onExit;
            InitializeComponent();
            ShowLog();
        }

        /// <summary>
        /// Each time the size changes, the view scrolls to the bottom so the newest log entries are
        /// visible.
        /// </summary>
        private void OnSizeChanged(object sender, EventArgs e)
        {
            InfoScroll.ScrollToAsync(0, InfoLayout.Height, true);
        }

        private void ShowLog()
        {
            string fileName = LogFile.FormatLogFileName(License.GetTempPath(), "SmErrorLog");
            // If the log file is missing, the label keeps its XAML content, but the header still
            // shows the file name.
            if (File.Exists(fileName))
                LogLabel.Text = File.ReadAllText(fileName);
            Header.Text = Path.GetFileName(fileName);
        }

        /// <summary>
        /// Returning true stops the default back navigation. Closing is left to the exit callback.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            Exit();
            return true;
        }

        private void Exit()
        {
            // The callback is cleared after its first call, so repeated back presses report exit
            // only once.
            if (_onExit != null)
            {
                _onExit(null, true);
                _onExit = null;
            }
        }
    }
}
