/*
 * Full-page dialog that shows one image file. Back is reported through a close callback.
 */
using DraneRex.Controls;
using DraneRex.Core;
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace DraneRex.Dialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ZoomImageDlg : ContentPage
    {
        EventHandler<bool> _onCloseHandler = null;

        public ZoomImageDlg(string imagePath, EventHandler<bool> onCloseHandler)
        {
            _onCloseHandler = onCloseHandler;
            InitializeComponent();

            ImageS.Source = ImageSource.FromFile(imagePath);
        }

        /// <summary>
        /// Consumes the back press and invokes the close callback only once, clearing it
        /// afterwards.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (_onCloseHandler != null)
            {
                _onCloseHandler(null, true);
                _onCloseHandler = null;
            }
            return true;
        }
    }
}
