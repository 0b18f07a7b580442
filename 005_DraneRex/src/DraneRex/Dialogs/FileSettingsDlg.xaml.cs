/*
 * Lets the user switch file-based work on or off and choose between text and JSON files. The file
 * type is saved in UserSettings, and the toggle state is returned through a callback. The
 * constructor loads both settings, shows or hides FileStack, and displays the input and output
 * folder paths built from DIR_DATAIN and DIR_DATAOUT. OK saves the type (0 for text, 1 for JSON)
 * and reports the toggle, while Back reports it without saving the type. The info buttons push
 * modal help pages that pop themselves on callback, and the static CreateFileNameExt helpers
 * append the matching extension.
 */
using System;
using System.ComponentModel;
using DraneRex.Controls;
using DraneRex.Core;

using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.Dialogs
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FileSettingsDlg : ContentPage
    {
        /// <summary>
        /// Folder names shown below as subfolders of \Download\DraneRex.
        /// </summary>
        public const string DIR_DATAIN = "FilesIN";
        public const string DIR_DATAOUT = "FilesOut";
        public const string FILE_IN_PREFIX = "Prefix";
        public const string FILE_IN_BARCODES = "Barcodes";
        public const string FILE_IN_CARDS = "Cards";
        public const string FILE_OUT_LOG = "ResultLog";
        public const string FILE_OUT_SPEC = "ResultSpec";

        private EventHandler<bool> _onSelectHandler = null;

        public FileSettingsDlg(EventHandler<bool> onSelectHandler)
        {
            _onSelectHandler = onSelectHandler;
            InitializeComponent();

            IsByFile.IsToggled = UserSettings.GetIsFileWork();
            ShowHideItems();

            int choiceType = UserSettings.GetFileWorkType();
            // Any stored value other than 0 selects the JSON option.
            if (choiceType == 0)
            {
                rbTextFile.Checked = true;
            }
            else
            {
                rbJsonFile.Checked = true;
            }

            FormattedString fsIn = new FormattedString();
            fsIn.Spans.Add( new Span { Text = " Директория загрузки файлов:\n ", ForegroundColor = BaseControl.TextColor, FontSize=MainActivity.BaseControl.TextHeight});
            fsIn.Spans.Add(new Span { Text = $"  \"\\Download\\DraneRex\\{DIR_DATAIN}\"", ForegroundColor = Color.Maroon, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.TextHeight });
 
            FilesIN.FormattedText = fsIn;

            FormattedString fsOut = new FormattedString();
            fsOut.Spans.Add( new Span { Text = " Директория выгрузки файлов:\n ", ForegroundColor = BaseControl.TextColor, FontSize = MainActivity.BaseControl.TextHeight });
            fsOut.Spans.Add(new Span { Text = $"  \"\\Download\\DraneRex\\{DIR_DATAOUT}\"", ForegroundColor = Color.Maroon, FontAttributes = FontAttributes.Bold, FontSize = MainActivity.BaseControl.TextHeight });

            FilesOUT.FormattedText = fsOut;
        }


        private void OnOK(object sender, EventArgs e)
        {
            if(rbJsonFile.Checked)
                UserSettings.SetFileWorkType(1);
            else    
                UserSettings.SetFileWorkType(0);
            // The toggle is not saved here. Its value is handed to the caller.
            _onSelectHandler.Invoke(null, IsByFile.IsToggled);
        }

        private void OnIsByFile(object sender, EventArgs e)
        {
           ShowHideItems();
        }

        protected override bool OnBackButtonPressed()
        {
            // Reports the toggle but leaves the stored file type unchanged. Returning true
            // consumes the back press.
            _onSelectHandler.Invoke(null, IsByFile.IsToggled);
            return true;
        }

        private void OnChangeTypeFile(object sender, PropertyChangedEventArgs e)
        {
            // Acts only when both options end up checked. The one that just changed keeps its
            // check and the other is cleared. For example, checking rbJsonFile while rbTextFile is
            // checked clears rbTextFile.
            if (e.PropertyName == "Checked" && rbTextFile.Checked && rbJsonFile.Checked)
            {
                if(sender == rbTextFile)
                {
                    rbJsonFile.Checked = false;
                }
                else
                {
                    rbTextFile.Checked = false;
                }
            }
        }

        private void ShowHideItems()
        {
            FileStack.IsVisible = IsByFile.IsToggled;
        }

        private void OnClickInfoText(object sender, EventArgs e)
        { 
            FileTextInfoDlg dlg = null;
            // The lambda captures dlg, so the callback can pop this modal page and then release
            // the reference.
            dlg = new FileTextInfoDlg((object sndr, bool res) =>
            {
                Navigation.PopModalAsync();
                dlg = null;
            });
            Navigation.PushModalAsync(dlg);
        }

        private void OnClickInfoJson(object sender, EventArgs e)
        {
            FileJSONInfoDlg dlg = null;
            dlg = new FileJSONInfoDlg((object sndr, bool res) =>
            {
                Navigation.PopModalAsync();
                dlg = null;
            });
            Navigation.PushModalAsync(dlg);
        }

        public static string CreateFileNameExt(string fileName, bool isJSON)
        {
            if (isJSON)
                return fileName + ".json";

            return fileName + ".txt";
        }

        public static string CreateFileNameExt(string fileName)
        {
            // With a stored type of 1, CreateFileNameExt(FILE_OUT_LOG) gives "ResultLog.json". Any
            // other stored value gives "ResultLog.txt".
            bool isJSON = UserSettings.GetFileWorkType() == 1;
            return FileSettingsDlg.CreateFileNameExt(fileName, isJSON);
        }

    }
}
