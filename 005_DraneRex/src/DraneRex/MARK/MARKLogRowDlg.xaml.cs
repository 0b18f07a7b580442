/*
 * Displays one log row's mark, out date, article text and optional KITU value, and turns a
 * hardware back press into a single cancel notification through the callback given to the
 * constructor.
 */
using DraneRex.Controls;
using System;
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

        public MARKLogRowDlg(MARKProcPageLog parent, MARKProcModel model, MARKLogRow current, EventHandler<bool> onOkHandler)
        {
            _parent = parent;
            _model = model;
            _current = current;
            _onOkHandler = onOkHandler;
            InitializeComponent();
            BarcodeMARKEB.Text = _current.Mark;
            DataLB.Text = _current.DateTimeOutStr;
            ArticleLB.FormattedText = Objects.PROCProcModel.CreateLogArticleInfoText(_current, false);
            KITULB.Text = _current.Kitu;
            // Hides the KITU label when the row has no value, so no blank line is left.
            KITULB.IsVisible = !string.IsNullOrEmpty(_current.Kitu);
        }

        void OnSizeChanged(object sender, EventArgs e)
        {
            if(MainStack.Width > 0)
            {
                // The barcode field takes a quarter of the stack's height; for example, 400 units
                // gives 100.
                BarcodeMARKEB.HeightRequest = 0.25 * MainStack.Height;
            }
        }
        private void OnCancel()
        {
            if (_onOkHandler != null)
            {
                _onOkHandler(null, false);
                // Clearing the handler means repeated back presses report false only once.
                _onOkHandler = null;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            OnCancel();

            // Returning true consumes the back press, so Xamarin.Forms does not navigate back on
            // its own.
            return true;
        }
    }
}
