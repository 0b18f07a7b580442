/*
 * Page that hosts an INVT_FInfoTxtCtrl inside the expandable expINVT section under an orange
 * notice about the text file format. When the section opens, the scroll view brings it into view,
 * and the back action hands control to the callback supplied at construction.
 */
using DraneRex.Controls;
using DraneRex.INVTF;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    [XamlCompilation (XamlCompilationOptions.Compile)]
    public partial class FileTextInfoDlg : ContentPage
    {
        //-----------------------------------------------------------
        EventHandler<bool> _onExitHandler;

        /// <summary>
        /// Created once per page in the constructor and kept for the page's lifetime.
        /// </summary>
        INVTF.INVT_FInfoTxtCtrl _INVTF_Ctrl;

        //-----------------------------------------------------------
        #region ================= Constructor =======================================
        public FileTextInfoDlg(EventHandler<bool> onExitHandler)
        {
            // Must run first, since expINVT and InfoLayout are only created here.
            InitializeComponent();
            
            _onExitHandler = onExitHandler;

            _INVTF_Ctrl = new INVT_FInfoTxtCtrl();
            expINVT.AddContain(_INVTF_Ctrl);
            InfoLayout.BackgroundColor = BaseControl.BtDisableColor;
            InfoLayout.SetData(" Кодировка файлов \"UTF-8\". Разделитель данных \";\" и разделитель строк данных \"n\" не должен встречаться внутри данных."
                , Color.DarkOrange, "InfoOrange.png");
        }
        #endregion

        //-----------------------------------------------------------
        #region =================== Handler   =======================================

        void OnINVT(object sender, EventArgs e)
        {
            if (expINVT.IsExpanded)
            {
                // Not awaited and not animated, so the handler returns at once.
                BodyScroll.ScrollToAsync(expINVT, ScrollToPosition.MakeVisible, false);
            }
        }
        void OnBack(object sender, EventArgs e)
        {
            // Passes a null sender and the value true to the callback.
            _onExitHandler.Invoke(null, true);
        }
        #endregion
    }
}
