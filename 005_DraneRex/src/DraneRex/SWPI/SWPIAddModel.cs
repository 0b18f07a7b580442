/*
 * View model for choosing between two options, keyed 0 and 1, which are loaded into OptionsList on
 * construction. It notifies bindings through INotifyPropertyChanged. DocTypeName maps the selected
 * index to a type code and back: index 0 reads as OC and every other index, including the initial
 * -1, reads as SO. Setting OC selects 0, and any other string selects 1.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DraneRex.Controls;

namespace DraneRex.SWPI
{
    public class SWPIAddModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public SWPIAddModel()
        {
            _optionsList = new Dictionary<int, RadioButtonData>();
            _selectedIndex = -1;
            LoadData();
        }

        public Dictionary<int, RadioButtonData> OptionsList 
        {
            get
            {
                return _optionsList;
            }
            set
            {
                // Replacing the whole dictionary raises a notification, but adding entries to it,
                // as LoadData does, does not.
                _optionsList = value;
                NotifyPropertyChanged("OptionsList");
            }
        }

        public int SelectedIndex
        {
            get
            {
                return _selectedIndex;
            }
            set
            {
                // An equal value returns early, so no change notification fires for it.
                if (value == _selectedIndex)
                {
                    return;
                }
                _selectedIndex = value;
                NotifyPropertyChanged("SelectedIndex");
            }
        }

        public string DocTypeName
        {
            get
            {
                if (_selectedIndex == 0)
                {
                    return "OC";
                }
                return "SO";
            }
            set
            {                
                if (value == "OC")
                {
                    SelectedIndex = 0;
                    return;
                }
                SelectedIndex = 1;
                return;
            }
        }

        #region -- Private --
        private Dictionary<int, RadioButtonData> _optionsList;
        private int _selectedIndex;

        public void NotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void LoadData()
        {
            // Both options are built with the same trailing arguments, so only the keys 0 and 1
            // and the captions tell them apart.
            OptionsList.Add(0, new RadioButtonData("заказ от клиента", true, 0));
            OptionsList.Add(1, new RadioButtonData("складское требование", true, 0));
        }

        #endregion
    }
}
