/*
 * A binding model for the load-base choice. LoadData fills five radio options with keys 0 to 4.
 * SelectedIndex raises PropertyChanged. LoadBase maps between that index and SmJobBase in both
 * directions, so the view works with an index while callers work with the enum.
 */
using Android.Views;

using DraneRex.Controls;
using DraneRex.Core;
using DraneRex.Objects;

using System.Collections.Generic;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace DraneRex.HCTR
{
    public class HCTRSettingsModel : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        Dictionary<int, RadioButtonData> _optionsList = new Dictionary<int, RadioButtonData>();
        public Dictionary<int, RadioButtonData> OptionsList { get { return _optionsList; } set { _optionsList = value; NotifyPropertyChanged("OptionsList"); } }

        /// <summary>
        /// -1 means nothing is selected until LoadBase is set. Reading LoadBase while the index is
        /// -1 gives OnLine.
        /// </summary>
        int _selectedIndex = -1;
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set 
            {
                // Setting the same value again returns early, so no redundant PropertyChanged is
                // raised.
                if (value == _selectedIndex)
                    return;

                _selectedIndex = value;
                NotifyPropertyChanged("SelectedIndex");
            }
        }

        public SmJobBase LoadBase
        {
            get 
            {
                // Indexes 0 to 3 map to their own bases. Any other index, including 4 and -1,
                // falls through to OnLine.
                if (_selectedIndex == 0)
                    return SmJobBase.ByClassifs;
                else if (_selectedIndex == 1)
                    return SmJobBase.ByMatrixClassifs;
                else if (_selectedIndex == 2)
                    return SmJobBase.ByInventoryZones;
                else if (_selectedIndex == 3)
                    return SmJobBase.ByPGUnits;

                return SmJobBase.OnLine;
            }
            set
            {
                switch (value)
                {
                    case SmJobBase.ByClassifs:
                        SelectedIndex = 0;
                        break;
                    case SmJobBase.ByMatrixClassifs:
                        SelectedIndex = 1;
                        break;
                    case SmJobBase.ByInventoryZones:
                        SelectedIndex = 2;
                        break;
                    case SmJobBase.ByPGUnits:
                        SelectedIndex = 3;
                        break;
                    case SmJobBase.OnLine:
                        SelectedIndex = 4;
                        break;
                    // Any base not listed, such as Invalid, selects index 0. Setting Invalid and
                    // then reading LoadBase therefore gives ByClassifs.
                    default:
                        SelectedIndex = 0;
                        break;
                }
            }
        }

        public HCTRSettingsModel()
        {
            LoadData();
        }

        public void NotifyPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The keys must match the indexes that LoadBase uses, and the option texts follow the same
        /// order. Dictionary.Add throws on a duplicate key, and the constructor is the only caller,
        /// so this runs once.
        /// </summary>
        void LoadData()
        {
            OptionsList.Add(0, new RadioButtonData("по группам товаров", true, 0));
            OptionsList.Add(1, new RadioButtonData("по номенклатурам", true, 0));
            OptionsList.Add(2, new RadioButtonData("по зонам инвентаризации", true, 0));
            OptionsList.Add(3, new RadioButtonData("по элементам планограммы", true, 0));
            OptionsList.Add(4, new RadioButtonData("загрузка в ходе работы", true, 0));
        }
    }
}
