/*
 * Lets the user choose between closing and setting aside, and reports the choice to the callback
 * passed to the constructor as one of the EPR_ codes, always with a null sender. The page never
 * closes itself, so the caller has to dismiss it after handling the code.
 */
using DraneRex.Controls;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORCV {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORCVCloseEmptyProcDlg : ContentPage {

        public const int EPR_CANCEL = 0;
        public const int EPR_CLOSE = 1;
        public const int EPR_SETASIDE = 2;

        /// <summary>
        /// Must not be null, because every handler below invokes it directly.
        /// </summary>
        EventHandler<int> _onSelectHandler;

        public ORCVCloseEmptyProcDlg(EventHandler<int> onSelectHandler) {

            _onSelectHandler = onSelectHandler;
            InitializeComponent();
            ButtonLayout.BackgroundColor = Controls.BaseControl.BackGroundColor;
        }

        void OnClose(object sender, System.EventArgs e) {
            _onSelectHandler.Invoke(null, EPR_CLOSE);
        }

        void OnSetAside(object sender, System.EventArgs e) {
            _onSelectHandler.Invoke(null, EPR_SETASIDE);
        }


        /// <summary>
        /// Returning true marks the hardware back press as handled, so Xamarin.Forms does not pop
        /// the page and the callback gets EPR_CANCEL instead.
        /// </summary>
        protected override bool OnBackButtonPressed() {
            _onSelectHandler.Invoke(null, EPR_CANCEL);
            return true;
        }

        void OnBack(object sender, System.EventArgs e) {
            _onSelectHandler.Invoke(null, EPR_SETASIDE);
        }
    }
}
