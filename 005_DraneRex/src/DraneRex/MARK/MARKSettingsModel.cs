/*
 * Binding model for a radio-button group of six goods-loading modes. OptionsList holds the
 * captions keyed 0 to 5, and SelectedIndex is the chosen key. LoadBase translates between that
 * index and the SmJobBase enum in both directions. Changes raise PropertyChanged so the bound page
 * follows them.
 */
using System.ComponentModel;
using System.Collections.Generic;
using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;

namespace DraneRex.MARK
{
    public class MARKSettingsModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Its keys 0–5 are the same indices LoadBase maps to and from. Adding or reordering
        /// options needs both switch blocks in LoadBase changed to match.
        /// </summary>
        private Dictionary<int, RadioButtonData> _optionsList;
        private int _selectedIndex;

        public Dictionary<int, RadioButtonData> OptionsList
        {
            get { return _optionsList; }
            set
            {
                _optionsList = value;
                NotifyPropertyChanged("OptionsList");
            }
        }
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                // Assigning the current value raises no notification.
                if (value == _selectedIndex)
                    return;
                _selectedIndex = value;
                NotifyPropertyChanged("SelectedIndex");
            }
        }

        /// <summary>
        /// The getter maps indices 0–5 to their modes and any other index, including the initial
        /// -1, to All. The setter maps each of those six modes back to its index, and any other
        /// value, such as Invalid, to 0. For example, ByInventoryZones sets index 3 and raises
        /// SelectedIndex.
        /// </summary>
        public SmJobBase LoadBase
        {
            get
            {
                if (_selectedIndex == 0)
                {
                    return SmJobBase.All;
                }
                else if (_selectedIndex == 1)
                {
                    return SmJobBase.ByClassifs;
                }
                else if (_selectedIndex == 2)
                {
                    return SmJobBase.ByMatrixClassifs;
                }
                else if (_selectedIndex == 3)
                {
                    return SmJobBase.ByInventoryZones;
                }
                else if (_selectedIndex == 4)
                {
                    return SmJobBase.ByPGUnits;
                }
                else if (_selectedIndex == 5)
                {
                    return SmJobBase.OnLine;
                }
                else
                {
                    return SmJobBase.All;
                }
            }
            set
            {
                switch (value)
                {
                    case SmJobBase.All:
                        SelectedIndex = 0;
                        break;
                    case SmJobBase.ByClassifs:
                        SelectedIndex = 1;
                        break;
                    case SmJobBase.ByMatrixClassifs:
                        SelectedIndex = 2;
                        break;
                    case SmJobBase.ByInventoryZones:
                        SelectedIndex = 3;
                        break;
                    case SmJobBase.ByPGUnits:
                        SelectedIndex = 4;
                        break;
                    case SmJobBase.OnLine:
                        SelectedIndex = 5;
                        break;
                    default:
                        SelectedIndex = 0;
                        break;
                }
            }
        }

        public MARKSettingsModel()
        {
            _optionsList = new Dictionary<int, RadioButtonData>();
            // Starting at -1 means the first assignment through LoadBase, even to index 0, differs
            // from the stored value and raises a notification.
            _selectedIndex = -1;
            LoadData();
        }

        public void NotifyPropertyChanged(string propertyName)
        {
            // With no subscribers the event is null, so the check avoids a null call.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called once from the constructor. Adding the same keys again would make Dictionary.Add
        /// throw. These additions go straight into the dictionary and raise no OptionsList
        /// notification.
        /// </summary>
        private void LoadData()
        {
            OptionsList.Add(0, new RadioButtonData("Загружать все товары", true, 0.0));
            OptionsList.Add(1, new RadioButtonData("по группам товаров", true, 0.0));
            OptionsList.Add(2, new RadioButtonData("по номенклатурам", true, 0.0));
            OptionsList.Add(3, new RadioButtonData("по зонам инвентаризации", true, 0.0));
            OptionsList.Add(4, new RadioButtonData("по элементам планограммы", true, 0.0));
            OptionsList.Add(5, new RadioButtonData("загрузка в ходе работы", true, 0.0));
        }
    }
}
