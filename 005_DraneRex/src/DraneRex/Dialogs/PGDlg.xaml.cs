/*
 * Shows a location's planogram, drawn by PGPaint inside the scroll area, and tells the caller
 * once, with an empty string, when the page closes through OnClose or the back key.
 */
using System;
using DraneRex.Controls;
using DraneRex.Interfaces;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    /// <summary>
    /// The planogram of the location drawn with its units; the units holding the chosen goods are marked
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PGDlg : ContentPage
    {
        private EventHandler<string> _onCloseHandler;

        public PGDlg(IShowPG showPG, EventHandler<string> onCloseHandler)
        {
            _onCloseHandler = onCloseHandler;
            InitializeComponent();
            BodyScroll.Content = new PGPaint(showPG);
        }

        private void OnClose(object sender, EventArgs e)
        {
            if (_onCloseHandler != null)
            {
                _onCloseHandler(this, string.Empty);
                // Cleared so that a second close, such as back after OnClose, does not call the
                // caller again.
                _onCloseHandler = null;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            OnClose(this, EventArgs.Empty);
            // Returning true keeps the default back navigation from running.
            return true;
        }
    }
}
