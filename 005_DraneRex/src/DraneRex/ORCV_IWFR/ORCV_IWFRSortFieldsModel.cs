/*
 * Holds the sort-direction choice: two radio options under keys 0 and 1 (ascending and descending)
 * plus SelectedIndex, the key of the chosen option. Both properties raise PropertyChanged when
 * assigned.
 */
using System.Collections.Generic;
using DraneRex.Controls;
using System.ComponentModel;

namespace DraneRex.ORCV_IWFR
{
    public class ORCV_IWFRSortFieldsModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private Dictionary<int, RadioButtonData> _optionsList;
        public Dictionary<int, RadioButtonData> OptionsList
        {
            get
            {
                return this._optionsList;
            }
            set
            {
                _optionsList = value;
                NotifyPropertyChanged(nameof(OptionsList));
            }
        }

        private int _selectedIndex;
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                // Skips the notification when the value is unchanged, so bound controls do not
                // refresh for nothing.
                if (value == _selectedIndex)
                    return;
                _selectedIndex = value;
                NotifyPropertyChanged(nameof(SelectedIndex));
            }
        }

        public ORCV_IWFRSortFieldsModel()
        {
            // Creates the dictionary before LoadData, which adds to it through the getter. These
            // additions do not raise PropertyChanged.
            _optionsList = new Dictionary<int, RadioButtonData>();
            _selectedIndex = 0;
            LoadData();
        }

        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void LoadData()
        {
            // Keys match SelectedIndex, so the default of 0 selects the ascending option.
            OptionsList.Add(0, new RadioButtonData("по возрастанию", true, MainActivity.BaseControl.MinSizeButton));
            OptionsList.Add(1, new RadioButtonData("по убыванию", true, MainActivity.BaseControl.MinSizeButton));
        }
    }
}
