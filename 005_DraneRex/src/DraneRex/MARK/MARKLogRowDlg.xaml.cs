using SkiaSharp;
using DraneRex.Controls;
using System;
using Util;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.MARK
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MARKLogRowDlg : ContentPage
    {

        private MARKProcPageLog _parent;
        private MARKProcModel _model;
        private MARKLogRow _current;

        private EventHandler<bool> _onOkHandler;

        void OnSizeChanged(object sender, EventArgs e)
        {
            // Skips layout passes before the stack is measured, when the height is still zero or
            // negative.
            if(MainStack.Width > 0)
            {
                BarcodeMARKEB.HeightRequest = 0.25 * MainStack.Height;
            }
        }
        private void OnCancel()
        {
            if (_onOkHandler != null)
            {
                _onOkHandler(null, false);
                // Cleared after the first call so a repeated back press cannot tell the caller
                // twice.
                _onOkHandler = null;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            OnCancel();

            // Returning true keeps the system from popping the page itself; the caller learns of
            // the cancel through the handler.
            return true;
        }
    }
}
