/*
 * View model for the ALCC settings page. It offers four radio options keyed 0–3 and a selected
 * index, and it converts that index to and from SmJobBase. Both setters raise PropertyChanged so
 * bindings refresh.
 */
using DraneRex.Controls;
using DraneRex.Objects;
using System.Collections.Generic;
using System.ComponentModel;

namespace DraneRex.ALCC
{
    public class ALCCSettingsModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private Dictionary<int, RadioButtonData> _optionsList;

        public Dictionary<int, RadioButtonData> OptionsList
        {
            get => _optionsList;
            set
            {
                _optionsList = value;

                // Only replacing the whole dictionary notifies; adding entries to it, as LoadData
                // does, raises nothing.
                NotifyPropertyChanged("OptionsList");
            }
        }

        private int _selectedIndex;

        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                // Setting the same index again raises no notification.
                if (value == _selectedIndex)
                {
                    return;
                }

                _selectedIndex = value;

                NotifyPropertyChanged("SelectedIndex");
            }
        }

        public SmJobBase LoadBase
        {
            get
            {
                // Index order must match the keys in LoadData: index 2 gives ByMatrixClassifs. Any
                // other index, including the initial -1, gives All.
                switch (_selectedIndex)
                {
                    case 0: return SmJobBase.All;
                    case 1: return SmJobBase.ByClassifs;
                    case 2: return SmJobBase.ByMatrixClassifs;
                    case 3: return SmJobBase.OnLine;
                    default: return SmJobBase.All;
                }
            }
            set
            {
                // Assigns through SelectedIndex so the change is notified. An unrecognised value
                // selects option 0.
                switch (value)
                {
                    case SmJobBase.All: SelectedIndex = 0; break;
                    case SmJobBase.ByClassifs: SelectedIndex = 1; break;
                    case SmJobBase.ByMatrixClassifs: SelectedIndex = 2; break;
                    case SmJobBase.OnLine: SelectedIndex = 3; break;
                    default: SelectedIndex = 0; break;
                }
            }
        }

        public ALCCSettingsModel()
        {
            _optionsList = new Dictionary<int, RadioButtonData>();
            // -1 means no option is selected yet.
            _selectedIndex = -1;
            LoadData();
        }

        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private void LoadData()
        {
            // Dictionary.Add throws on a duplicate key, so LoadData must run only once; the
            // constructor is its only caller.
            OptionsList.Add(0, new RadioButtonData("Загружать все товары", true, 0));
            OptionsList.Add(1, new RadioButtonData("по группам товаров", true, 0));
            OptionsList.Add(2, new RadioButtonData("по номенклатурам", true, 0));
            OptionsList.Add(3, new RadioButtonData("загрузка в ходе работы", true, 0));
        }
    }
}
