/*
 * Offers two ways forward from the new-job flow: starting from a document, or loading documents
 * for a number of days. The result goes to the handler supplied by the parent SWPINewDlg, where
 * true means start by document and false covers every other exit. Loading parses the day count
 * first. It then checks for documents already read and for existing jobs, and passes the load to
 * the parent's IsDelSWPIsAndLoad or GetDocs, asking for confirmation when documents would be
 * deleted.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.SWPI
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SWPILoadDlg : ContentPage
    {
        private SWPINewDlg _parentDlg;
        /// <summary>
        /// Always invoked with a null sender. The bool tells the parent which path to take.
        /// </summary>
        System.EventHandler<bool> _onResultHandler;

        public SWPILoadDlg(SWPINewDlg parentDlg, System.EventHandler<bool> onResultHandler)
        {
            _parentDlg = parentDlg;
            _onResultHandler = onResultHandler;
            InitializeComponent();
        }

        public SWPIModel SWPIModel
        {
            get { return _parentDlg.SWPIModel; }
        }

        private void OnAddDoc(object sender, EventArgs e)
        {
            _onResultHandler(null, true);
        }

        private void OnLoad(object sender, EventArgs e)
        {
            int days = 0;
            // When the text is not a valid whole number, a message is shown and the method returns
            // without calling the handler, so the page stays open.
            if (!DraneRex.Core.ServiceFunc.TryParseInt(ebDays.Text, out days))
            {
                DraneRex.Dialogs.MessageBox.Show("Количество дней должно быть целым числом >= 0", "Внимание!", DraneRex.Dialogs.MessageBoxButtons.OK, DraneRex.Dialogs.MessageBoxIcon.Exclamation);
                return;
            }
            // Documents already read take priority over existing jobs. With neither present,
            // documents are fetched directly.
            if (_parentDlg.DocRows != null && _parentDlg.DocRows.Count > 0)
            {
                IsDelDocsAndLoad(days);
            }
            else if (SWPIModel.Jobs != null && SWPIModel.Jobs.Count > 0)
            {
                _parentDlg.IsDelSWPIsAndLoad(days);
            }
            else
            {
                _parentDlg.GetDocs(days);
            }

            // Called with false after whichever branch was dispatched, including the one that only
            // opens a Yes/No prompt.
            _onResultHandler(null, false);
        }

        private void IsDelDocsAndLoad(int deltaDays)
        {
            DraneRex.Dialogs.MessageBox.Show("Считанные ранее документы будут удалены. Продолжать?", "Внимание!", DraneRex.Dialogs.MessageBoxButtons.YesNo, DraneRex.Dialogs.MessageBoxIcon.Question, (sndr, ev) =>
            {
                if (ev == DraneRex.Dialogs.DialogResult.Yes)
                {
                    // After the user confirms, existing jobs still route through IsDelSWPIsAndLoad
                    // rather than fetching directly.
                    if (SWPIModel.Jobs != null && SWPIModel.Jobs.Count > 0)
                    {
                        _parentDlg.IsDelSWPIsAndLoad(deltaDays);
                    }
                    else
                    {
                        _parentDlg.GetDocs(deltaDays);
                    }
                }
            });
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            // All sizes follow the stack width. At a width of 400, each button gets 200 and the
            // days box gets 120.
            btStartByDoc.WidthRequest = 0.5 * MainStack.Width;
            btLoadDoc.WidthRequest = 0.5 * MainStack.Width;
            LoadDocLayout.WidthRequest = MainStack.Width;
            ebDays.WidthRequest = 0.3 * MainStack.Width;
        }

        private void OnBack(object sender, EventArgs e)
        {
            _onResultHandler(null, false);
        }

        protected override bool OnBackButtonPressed()
        {
            // Back reports false, just like the Back button, and returning true suppresses the
            // default navigation.
            _onResultHandler(null, false);
            return true;
        }
    }
}
