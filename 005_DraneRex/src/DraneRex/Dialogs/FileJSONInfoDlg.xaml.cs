/*
 * Shows a page with an expandable section holding an INVT_FInfoJSONCtrl and reports leaving
 * through a callback. The constructor puts a new control inside expINVT, and Back invokes the
 * callback with true.
 */
using System;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FileJSONInfoDlg : ContentPage
    {
        private EventHandler<bool> _onExitHandler = null;
        private INVTF.INVT_FInfoJSONCtrl _INVTF_Ctrl = null;

        public FileJSONInfoDlg(EventHandler<bool> onExitHandler)
        {
            InitializeComponent();
            _onExitHandler = onExitHandler;

            _INVTF_Ctrl = new INVTF.INVT_FInfoJSONCtrl();
            expINVT.AddContain(_INVTF_Ctrl);
        }

        private void OnINVT(object sender, EventArgs e)
        {
            if (expINVT.IsExpanded)
            {
                // Scrolls without animation so that the freshly expanded section is brought into
                // view.
                BodyScroll.ScrollToAsync(expINVT, ScrollToPosition.MakeVisible, false);
            }
        }

        private void OnBack(object sender, EventArgs e)
        {
            _onExitHandler.Invoke(null, true);
        }
    }
}
