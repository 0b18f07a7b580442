/*
 * Holds the document-type choices for the dialog and the current selection, and raises
 * PropertyChanged so bound views update. The four type codes are used as keys in the option
 * dictionary and as values of the selection. Both LoadData and the SelectedIndex setter make the
 * two later types depend on the "1.47" version check.
 */
using DraneRex.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using Xamarin.Forms;

namespace DraneRex.MARK
{
    public class MARKIsByDocModel
        : INotifyPropertyChanged
    {
        public const int DOC_NULL = 0;
        public const int DOC_WE = 1;
        public const int DOC_IW = 2;
        public const int DOC_UI = 3;

        public event PropertyChangedEventHandler PropertyChanged;

        private MainModel _model;

        private Dictionary<int, RadioButtonData> _optionsList;

        public Dictionary<int, RadioButtonData> OptionsList
        {
            get => _optionsList;
            set
            {
                _optionsList = value;
                NotifyPropertyChanged("OptionsList");
            }
        }

        private int _selectedIndex;

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                // An unchanged value returns without a notification. For example, restoring a
                // saved 0 over the initial DOC_NULL raises nothing.
                if (value == _selectedIndex)
                    return;

                if (value > DOC_UI)
                    _selectedIndex = DOC_NULL;

                // When the version check fails, any type above DOC_WE falls back to DOC_NULL. For
                // example, 3 (DOC_UI) is stored as 0, and the change is still announced.
                if (!_model.IsValidSupermagVersion("1.47") && value > DOC_WE)
                    _selectedIndex = DOC_NULL;
                else
                    _selectedIndex = value;

                NotifyPropertyChanged("SelectedIndex");
            }
        }

        public MARKIsByDocModel(MainModel model)
        {
            _model = model;
            _optionsList = new Dictionary<int, RadioButtonData>();
            // This sets the field directly, so it skips the setter's checks and raises no
            // notification.
            _selectedIndex = DOC_NULL;

            LoadData();
        }

        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The constructor calls this once, and a second call would throw because Dictionary.Add
        /// rejects existing keys. Items go in through the getter, so no OptionsList change is
        /// announced.
        /// </summary>
        private void LoadData()
        {
            OptionsList.Add(DOC_NULL, new RadioButtonData("без документа - основания", true, MainActivity.BaseControl.MinSizeButton));
            OptionsList.Add(DOC_WE, new RadioButtonData("загружать коды КИЗ из накладной поставщика", true, MainActivity.BaseControl.MinSizeButton));
            // The second argument uses the same version check that the setter applies to this type
            // and to DOC_UI.
            OptionsList.Add(DOC_IW, new RadioButtonData("загружать коды КИЗ из накладной на перемещение", 
                _model.IsValidSupermagVersion("1.47"), MainActivity.BaseControl.MinSizeButton));
            OptionsList.Add(DOC_UI, new RadioButtonData("загружать коды КИЗ из УПД на приход",
                _model.IsValidSupermagVersion("1.47"), MainActivity.BaseControl.MinSizeButton));
        }
    }
}
