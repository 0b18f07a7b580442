/*
 * Lets the user type or scan a document number, searches for matching documents through the parent
 * SWPINewDlg, and reports the chosen id and type back through a callback. OnOK runs from the OK
 * button, from the hardware Enter key, or when a newline appears in the text box. It normalizes
 * the text, passes pipe-separated barcodes to the parent's scan handler, and otherwise starts
 * FindAndGetDoc with the selected match mode. The completion handler drops SW documents when the
 * user lacks the SWPI right, then confirms a single hit or opens DocSelectDlg when there are
 * several. The callback is cleared after its first call, so it reports at most once.
 */
using System;
using System.Collections.Generic;
using DraneRex.Controls;
using Xamarin.Forms;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using DraneRex.Objects;
using DraneRex.Dialogs;
using Android.Views;
using DraneRex.Core;
using DraneRex.Scanner;

namespace DraneRex.SWPI
{
    [Xamarin.Forms.Xaml.XamlCompilation(Xamarin.Forms.Xaml.XamlCompilationOptions.Compile)]
    public partial class SWPIAddDlg : ContentPage
    {
        private SWPINewDlg _parentDlg;
        private EventHandler<Tuple<string, string>> _onSelectHandler;
        private SWPIAddModel _settingsModel;

        public SWPIAddDlg(SWPINewDlg parentDlg, EventHandler<Tuple<string, string>> onSelectHandler)
        {
            _parentDlg = parentDlg;
            _onSelectHandler = onSelectHandler;
            InitializeComponent();
            FillModes();
        }

        private void FillModes()
        {
            AddDocDlg.FillModesCB(ref ModeCB);
        }

        void OnSizeChanged(object sender, EventArgs e)
        {
            // The header is 16% of the stack's width high and 48% of it wide: a 500-wide stack
            // gives 80 by 240. In landscape, where width exceeds height, the height is set to 0,
            // which hides the header.
            Header.HeightRequest = MainStack.Width * 0.16;
            Header.WidthRequest = MainStack.Width * 0.48;
            if (MainStack.Width > MainStack.Height)
                Header.HeightRequest = 0;
            
            ModeCB.WidthRequest = MainStack.Width / 2;
        }

        void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        void OnOK()
        {            
            UserSettings.SetFindDocMode(ModeCB.Text);  
            // Trims spaces and newlines from both ends, since a scanner or the Enter key can leave
            // a trailing newline in the box.
            string txt = DocEB.Text.Trim(new char[] { ' ', '\n' });
            txt = BarcodeRecognizer.GetBarCodeRUS(txt);
            // Writing the cleaned text back fires OnDocIDChanged again, but the newline is gone by
            // then, so OnOK is not re-entered.
            DocEB.Text = txt;

            // A true result means the text was handled as a barcode, either forwarded or rejected
            // with a warning, so no search follows.
            if (IsDocBarcode(txt))
                return;

            if (string.IsNullOrEmpty(txt))
            {
                DraneRex.Dialogs.MessageBox.Show("Не задан номер документа.", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // The search starts only while a caller is still waiting. It is exact only when the
            // mode box reads точно.
            if (_onSelectHandler != null)
                _parentDlg.FindAndGetDoc(txt, ModeCB.Text == "точно", FindAndGetDocCompleeted);
        }

        private void FindAndGetDocCompleeted(object sender, Tuple<string, string>[] docs)
        {
            if (docs != null && docs.Length > 0)
            {                
                // Without the SWPI right, entries whose type is SW are removed before the count
                // below is checked.
                if (!_parentDlg.MainModel.IsRight(CallemexRights.SWPI, "SWPI"))
                {
                    List<Tuple<string, string>> lst = new System.Collections.Generic.List<Tuple<string, string>>();
                    foreach (Tuple<string, string> doc in docs)
                    {
                        if (doc.Item2 != "SW")
                        {
                            lst.Add(doc);
                        }
                    }
                    docs = lst.ToArray();
                }
                
                // With a single match, the selection is reported only after the user dismisses the
                // message box.
                if (docs.Length == 1)
                {
                    DraneRex.Dialogs.MessageBox.Show(string.Format("Найдено требование на отбор № {0}", docs[0].Item1), "Внимание!",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk, (sndr1, ev1) =>
                    {
                        OnSelectDoc(docs[0].Item1, docs[0].Item2);
                    });
                    return;                   
                }
                else
                {
                    Callemex_Doc[] docList = new Callemex_Doc[docs.Length];
                    for (int i = 0; i < docs.Length; i++)
                    {
                        docList[i] = new Callemex_Doc() { ID = docs[i].Item1, DocType = docs[i].Item2 };
                    }

                    // A null result from the selection dialog is reported as an empty id and type.
                    // The modal is popped after the callback runs.
                    DocSelectDlg dlg = new DocSelectDlg(docList, new EventHandler<Callemex_Doc>((sndr, ev) =>
                       {
                           if (ev == null)
                               OnSelectDoc(string.Empty, string.Empty);
                           else
                               OnSelectDoc(ev.ID, ev.DocType);
                           Navigation.PopModalAsync();
                       }));
                    Navigation.PushModalAsync(dlg);
                    return;
                }
            }

            // Reached when the search returns null or an empty array. The caller gets empty
            // strings rather than null.
            DraneRex.Dialogs.MessageBox.Show("Документы не найдены", "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            OnSelectDoc(string.Empty, string.Empty);
        }

        /// <summary>
        /// Invokes the callback once and then clears it, so later calls and a later back press
        /// report nothing.
        /// </summary>
        private void OnSelectDoc(string docId, string docType)
        {
            if (_onSelectHandler != null)
            {
                _onSelectHandler(null, new Tuple<string, string>(docId, docType));

                _onSelectHandler = null;
            }
        }

        /// <summary>
        /// Reports a null tuple to mark cancellation. Returning true consumes the back press, so
        /// the page is not popped here.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            if (_onSelectHandler != null)
            {
                _onSelectHandler(null, null);

                _onSelectHandler = null;
            }
            return true;
        }

        public void SetDocID(string docID)
        {
            DocEB.Text = docID;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Focus is set only with hardware keys, which keeps a soft keyboard from opening on
            // touch devices.
            if (MainActivity.Instance.IsHardwareKeys)
                DocEB.Focus();

            // The subscription is added on appearing and removed on disappearing. Removal works
            // with a new delegate because delegates to the same method and target compare equal.
            MainActivity.Instance._KeyDownHandler += new EventHandler<Keycode>(OnKeyDown);
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= new EventHandler<Keycode>(OnKeyDown);
        }

        public void OnKeyDown(object sender, Keycode keyCode)
        {
            if (keyCode == Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
                OnOK();
        }

        void OnDocIDChanged(object sender, EventArgs e)
        {
            // A newline in the text, such as a scanner's suffix, acts as pressing OK.
            if (DocEB.Text.Contains("\n"))
                OnOK();
        }

        /// <summary>
        /// Treats text whose third character is a pipe as a document barcode. An SW| prefix,
        /// compared case-insensitively, goes to the parent's OnScan, and any other prefix shows a
        /// warning. Both cases return true. For example, "sw|123" is forwarded, "OC|5" is rejected,
        /// and "123" returns false.
        /// </summary>
        public bool IsDocBarcode(string bc)
        {
            if (!String.IsNullOrEmpty(bc) && bc.Length >= 3 && bc[2] == '|')
            {
                if (bc.Substring(0, 3).ToUpper() != "SW|")
                {
                    DraneRex.Dialogs.MessageBox.Show("Штрихкод \"" + bc + "\" не соответствует документу \"Требование на отбор\"", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return (true);
                }

                _parentDlg.OnScan(null, bc);
                return (true);
            }
            return false;
        }
    }
}
