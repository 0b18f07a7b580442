/*
 * Shows a page where the user picks a mismatch reason from ReasonCb and reports the choice to the
 * handler given by the caller. The list is filled at construction, preselecting the reason last
 * stored on the parent's ScanPage. OK saves a newly chosen reason and passes it to the handler,
 * while Back passes null. While the page is shown, a hardware Enter key acts as OK.
 */
using Android.OS;
using Android.Views;
using DraneRex.Dialogs;
using DraneRex.Objects;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.ORCV
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ORCVMismReasonDlg : ContentPage
	{
        ORCVProcDlg _parent;
        /// <summary>
        /// Called with the chosen reason on OK and with null on Back. Back clears it, so a second
        /// Back reports nothing.
        /// </summary>
        private EventHandler<Callemex_MismReason> _onSelectHandler;
        
        /// <summary>
        /// Причина несоответствия
        /// </summary>
        Callemex_MismReason _reason;

        public ORCVMismReasonDlg(ORCVProcDlg parent, EventHandler<Callemex_MismReason> onSelectHandler)
        {
            _parent = parent;
            _onSelectHandler = onSelectHandler;

            // ReasonCb is created here, so this must run before FillReasonCb.
            InitializeComponent();

            FillReasonCb();
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnOK();

        }

        private void OnOK()
        {
            // выбранная причина несоответствия
            if(ReasonCb.Value!=null)
            {
                var li = ReasonCb.Value as ListItem;
                if (li != null)
                {
                    _reason = li.Value as Callemex_MismReason;
                }
            }
            // запоминаем
            if(_reason != null)
            {
                // The setting is written only when the Id differs from the current one, so
                // confirming the same reason again skips the write.
                if(_reason.Id != _parent.ScanPage.CurMismReasonId)
                {
                    Core.UserSettings.ORCV_IWFR.SetMismReason(_reason.Id);
                    _parent.ScanPage.CurMismReasonId = _reason.Id;
                }
            }


            // _reason is kept between calls, so a null ReasonCb.Value does not clear an earlier
            // choice. The warning appears only when no reason has been picked yet.
            if (_reason == null)
            {
                MessageBox.Show("Выберите причину несоответствия!", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            _onSelectHandler.Invoke(null, _reason); 
        }

        public void FillReasonCb()
        {
            int firstMismReasonId = _parent.ScanPage.CurMismReasonId;

            var ris = _parent.MainModel.GetMismReasonsLi();

            // A negative current Id or a null list skips the search, and nothing is preselected.
            // For example, a current Id of 3 selects the item whose reason has Id 3, and with no
            // match the list shows no selection.
            if (firstMismReasonId >= 0 && ris != null)
            {
                ListItem firstItem = null;
                for(int i=0; i<ris.Length; i++)
                {
                    var rItem = ris[i].Value as Callemex_MismReason;
                    if (rItem != null && rItem.Id == firstMismReasonId)
                    {
                        firstItem = ris[i];
                        break;
                    }
                }

                ReasonCb.SetVariants(ris, "Причины несоответствия");
                if (firstItem != null)
                {
                    ReasonCb.Value = firstItem;
                }
            }
            else
            {
                ReasonCb.SetVariants(ris, "Причины несоответствия");
            }


        }

        private void OnBack(object sender, EventArgs e)
        {
            OnBack();
        }
        private void OnBack()
        {
            if (_onSelectHandler != null)
            {
                _onSelectHandler.Invoke(null, null);
                _onSelectHandler = null;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            OnBack();
            // Returning true consumes the system back press instead of letting the page pop
            // itself.
            return true;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            if (MainActivity.Instance.IsHardwareKeys)
            {
                btOK.Focus();
            }

            // The handler is removed again in OnDisappearing, so this page receives key presses
            // only while it is shown.
            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            // нажатие Enter
            if (keyCode == Keycode.Enter)
            {
                if (MainActivity.Instance.IsHardwareKeys)
                {
                    OnOK();
                }
            }
        }

    }
}
