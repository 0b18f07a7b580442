/*
 * Modal page that reads a typed or scanned document number, normalizes it, asks an IAddDoc to find
 * matching documents, and reports one chosen id through the caller's handler. OnOK saves the match
 * mode, trims the input, converts it with BarcodeRecognizer, rejects a supplier-order barcode with
 * the wrong prefix and empty input, then starts the search as an exact or contains match. The
 * completion callback chooses the outcome: no match reports an empty string, one match is
 * confirmed in a message box, and several are offered in a list dialog. The handler is cleared
 * after its first call, so no later path can report a second time.
 */
using System;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using DraneRex.Controls;

using DraneRex.Core;
using DraneRex.Objects; 
using DraneRex.Scanner;

namespace DraneRex.Dialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddDocDlg : ContentPage
    {
        /// <summary>
        /// These strings are shown in the combo box, saved as the find mode, and compared to choose
        /// exact matching.
        /// </summary>
        public const string CB_MODE_EXACTLY = "точно";
        public const string CB_MODE_CONTAIN = "содержит";

        IAddDoc _addDoc;
        EventHandler<string> _onSelectHandler;

        /// <summary>
        /// The handler gets the found document id, an empty string when none was found, or null on back.
        /// </summary>
        public AddDocDlg(IAddDoc addDoc, EventHandler<string> onSelectHandler)
        {
            _addDoc = addDoc;
            _onSelectHandler = onSelectHandler;
            InitializeComponent();
            FillModes();
        }

        public static void FillModesCB(ref ComboBoxEx cb, string defMode)
        {
            string[] vars = { CB_MODE_EXACTLY, CB_MODE_CONTAIN };
            // An empty or unknown saved mode falls back to contains; for example "abc" becomes
            // "содержит".
            if (string.IsNullOrEmpty(defMode) || defMode != CB_MODE_EXACTLY && defMode != CB_MODE_CONTAIN)
                defMode = CB_MODE_CONTAIN;

            cb.Text = defMode;
            cb.SetVariants(vars, string.Empty);
        }

        public static void FillModesCB(ref ComboBoxEx cb)
        {
            string mode = UserSettings.GetFindDocMode();

            FillModesCB(ref cb, mode);
        }

        private void FillModes()
        {
            string[] vars = { CB_MODE_EXACTLY, CB_MODE_CONTAIN };
            // This dialog always starts in exact mode; it does not read the saved mode as the
            // static FillModesCB overload does.
            ModeCB.Text = CB_MODE_EXACTLY;
            ModeCB.SetVariants(vars, string.Empty);
        }

        private void OnSizeChanged(object sender, EventArgs e)
        {
            double width = MainStack.Width;

            // For a width of 500 the header requests 80 high and 240 wide; in landscape (width
            // greater than height) its height is set to 0, hiding it.
            Header.HeightRequest = width * 0.16;
            Header.WidthRequest = width * 0.48;
            if (MainStack.Width > MainStack.Height)
            {
                Header.HeightRequest = 0;
            }
            ModeCB.WidthRequest = MainStack.Width / 2;
        }

        private void OnOK(object sender, EventArgs e)
        {
            OnOK();
        }

        private void OnOK()
        {
            UserSettings.SetFindDocMode(ModeCB.Text);
            // Only leading and trailing spaces and newlines are removed.
            string code = DocEB.Text.Trim(new char[] { ' ', '\n' });
            code = BarcodeRecognizer.GetBarCodeRUS(code);
            DocEB.Text = code;
            // The barcode check runs before the empty check; IsBadDocBarcode returns false for
            // null or empty input, which then gets the empty-number warning.
            if(IsBadDocBarcode(code)) return;

            if (string.IsNullOrEmpty(code))
            {
                MessageBox.Show("Не задан номер документа.", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Once the handler has been used and cleared, no further search is started.
            if (_onSelectHandler != null)
            {
                _addDoc.FindAndGetDoc(code, ModeCB.Text == AddDocDlg.CB_MODE_EXACTLY, FindAndGetDocCompleeted);
            }
            
        }

        void FindAndGetDocCompleeted(object sender, string[] docs)
        {
            // A null or empty result is reported as an empty string.
            if (docs == null || docs.Length == 0)
                OnSelectDoc(string.Empty); //если не найдено открываем оригинал
            else if (docs.Length == 1)
                MessageBox.Show("Найден документ № "+docs[0], "Внимание!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                                (sndr1, ev1) => { OnSelectDoc(docs[0]);});
            else
            {
                ListBoxSelectDlg dlg = new ListBoxSelectDlg("Выберите документ", docs,
                    (sndr, ev) =>
                    {
                        // A selection with no event data or no description is reported as an empty
                        // string; the list dialog is then popped.
                        OnSelectDoc(ev == null || ev.Description == null ? string.Empty : ev.Description);
                        Navigation.PopModalAsync();
                    }
                    );

                Navigation.PushModalAsync(dlg);
            }
        }

        private void OnSelectDoc(string docId)
        {
            if (_onSelectHandler != null)
            {
                _onSelectHandler(null, docId);
                // Clearing the handler makes this the only report, so a later back press does not
                // send a null as well.
                _onSelectHandler = null;
            }
        }

        protected override bool OnBackButtonPressed()
        {
            if (_onSelectHandler != null)
            {
                // Back reports null, unlike the empty string for "not found", so the caller can
                // tell cancelling apart from a failed search.
                _onSelectHandler(null, null);
                _onSelectHandler = null;
            }
            return true;
        }

        public void SetDocID(string docID)
        {
            // Forces exact mode so that a preset id is matched as given.
            this.ModeCB.Text = CB_MODE_EXACTLY;
            this.DocEB.Text = docID;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (MainActivity.Instance.IsHardwareKeys)
                DocEB.Focus();

            MainActivity.Instance._KeyDownHandler += OnKeyDown;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            MainActivity.Instance._KeyDownHandler -= OnKeyDown;
        }

        public void OnKeyDown(object sender, Android.Views.Keycode keyCode)
        {
            if (keyCode == Android.Views.Keycode.Enter && MainActivity.Instance.IsHardwareKeys)
            {
                OnOK();
            }
        }

        private void OnDocIDChanged(object sender, EventArgs e)
        {
            // A newline anywhere in the text submits the dialog; OnOK then trims newlines from the
            // ends.
            if (this.DocEB.Text.Contains("\n"))
                OnOK();
        }
        public bool IsBadDocBarcode(string bc)
        {
            //Код заказа от поставщика
            if (!string.IsNullOrEmpty(bc) && bc.Length >= 3 && bc[2] == '|')
            {
                if (bc.Substring(0,3).ToUpper() != "OR|")
                {
                    MessageBox.Show("Штрихкод \"" + bc + "\" не соответствует документу заказ от поставщика", "Предупреждение", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return true;
                }           
                
                return false;
            }

            return false;
        }
    }
}
