/*
 * Lists the break reason entries that the parent end page supplies, styled with colours and text
 * height from the shared base control. Pressing back reports true through the exit callback only
 * once and returns true, so the default back navigation is skipped.
 */
using System;
using System.Collections.ObjectModel;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DraneRex.Controls;

namespace DraneRex.ORCV {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CrashListDlg : ContentPage {
        private EventHandler<bool> _onExitHandler;
        private ORCVProcPageEnd _parent;

        private BaseControl BaseControl {
            get { return MainActivity.BaseControl; }
        }

        public CrashListDlg(ORCVProcPageEnd proparent, EventHandler<bool> onExitHandler) {
            _parent = proparent;
            _onExitHandler = onExitHandler;
            InitializeComponent();
            ReasonViewLayout.BackgroundColor = BaseControl.BtDisableColor;

            ReasonView.SeparatorColor = BaseControl.BackGroundColor;
            ReasonView.HasUnevenRows = false;
            // Every row is fixed at twice the text height, so a text height of 20.4 gives rows of
            // 41.
            ReasonView.RowHeight = Convert.ToInt32(BaseControl.TextHeight * 2);
            FillList();
        }

        private void FillList() {
            var items = new ObservableCollection<Callemex_MismReasonInfo>(_parent.GetBreakInfo());
            ReasonView.ItemsSource = items;
        }

        protected override bool OnBackButtonPressed() {
             if (_onExitHandler != null) {
                _onExitHandler?.Invoke(null, true);
                // Clearing the handler makes later back presses do nothing.
                _onExitHandler = null;
            }
            return true;
        }
    }
}
